#!/usr/bin/env bash
# Builds the program if needed, serves the route list of stubs/server on 127.0.0.1:8765 (the Api of
# src/config.xml), and runs the program under Mono from its output folder with the browser stand-in
# first on PATH. The server stops when the program ends.
set -e
cd "$(dirname "$0")"
dotnet build src -nologo -v q
python3 -m http.server 8765 --bind 127.0.0.1 --directory stubs/server > /dev/null 2>&1 &
trap "kill $!" EXIT
export PATH="$PWD/stubs:$PATH"
cd src/bin/Debug/net48
if [ -n "$DISPLAY" ]; then mono Demo.exe; else xvfb-run -a mono Demo.exe; fi
