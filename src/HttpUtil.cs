/*
 * Fetches a list of spare domains over HTTP, turns the JSON body into ApiSpareDomain records and
 * pings each active one to build a speed-ranked Domain list. The intended order is GetDomainList,
 * then ConvertJsonToObjects on its text, then checkNetStatus on the resulting array, each step
 * consuming the previous result. Progress and errors go to Program.WriteLog and the console. If
 * the fetch fails three times or too few usable domains come back, a modal warning appears whose
 * OK button calls Application.Exit. The method still returns its null or short result after that.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.IO;
using System.Windows.Forms;

using Newtonsoft.Json;
using System.Text.RegularExpressions;
using System.Net.NetworkInformation;

namespace Demo
{
    public class HttpUtil
    {
        private int index = 1;
        /// <summary>
        /// Tries the GET up to three times and returns the body of the first attempt that completes
        /// without an exception. A failed attempt leaves retString null, logs the attempt number (1
        /// to 3) and waits 20 ms before the next. After the third failure the warning dialog is
        /// shown, and once the loop ends the method returns null.
        /// </summary>
        public string GetDomainList(string Url)
        {
            string retString = null;
            for (int i = 0; i < 3; i++)
            {
                try
                {
                    Program.WriteLog("HTTPUtil", "准备获取url");
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Url);
                    request.Method = "GET";

                    request.ContentType = "text/html;charset=UTF-8";
                    //重定向
                    request.AllowAutoRedirect = true;
                    // A new empty container per attempt keeps cookies set during this request's
                    // redirects, but none carry over between attempts or between calls.
                    request.CookieContainer = new CookieContainer();

                    // 返回Response(应答Request请求)
                    HttpWebResponse webResponse = (HttpWebResponse)request.GetResponse(); 
                    Stream stream = webResponse.GetResponseStream();
                    // The body is decoded as UTF-8 whatever charset the response headers declare.
                    StreamReader reader = new StreamReader(stream, Encoding.UTF8);
                    retString = reader.ReadToEnd();
                    Console.Out.WriteLine("retString=" + retString);
                    Program.WriteLog("HTTPUtil", "已获得,retString=" + retString);
                    reader.Close();
                    stream.Close();
                }
                catch (System.Exception ex)
                {
                    Console.WriteLine("第"+(i+1)+"次请求接口失败,ex:" + ex.Message);
                    Program.WriteLog("HTTPUtil", "第" + (i + 1) + "次请求接口失败,ex:" + ex.Message);
                }
                // An empty body is a non-null string, so it counts as success and is returned at
                // once.
                if (retString != null)
                {
                    return retString;
                }else
                {
                    if (retString == null)
                    {
                        // Only the last of the three attempts raises the dialog.
                        if (i == 2)
                        {
                            Program.WriteLog("HTTPUtil", "抱歉,网络连接失败,请检查本地网络是否畅通或用浏览器直接访问!");
                            if (MessageBox.Show("抱歉,网络连接失败,请检查本地网络是否畅通或用浏览器直接访问!", "网络提示", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.OK)
                            {
                                Application.Exit();
                            }
                        }
                    }
                }
                // The pause also runs after the final failed attempt, just before null is
                // returned.
                System.Threading.Thread.Sleep(20);
            }

            
            return retString;
        }

        /// <summary>
        /// Makes one GET with the same request setup as GetDomainList. Any exception is swallowed
        /// without logging or a dialog, and null is returned.
        /// </summary>
        public string GetKey(string Url)
        {
            string retString = null;
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Url);
                request.Method = "GET";

                request.ContentType = "text/html;charset=UTF-8";
                //重定向
                request.AllowAutoRedirect = true;
                request.CookieContainer = new CookieContainer();

                // 返回Response(应答Request请求)
                HttpWebResponse webResponse = (HttpWebResponse)request.GetResponse();
                Stream stream = webResponse.GetResponseStream();
                StreamReader reader = new StreamReader(stream, Encoding.UTF8);
                retString = reader.ReadToEnd();
                Console.Out.WriteLine("retString=" + retString);
                reader.Close();
                stream.Close();
            }
            catch (System.Exception)
            {

            }
            return retString;
        }

        /// <summary>
        /// Parses the body as a JSON array of ApiSpareDomain. Text that is not an array makes
        /// Json.NET throw, and that exception propagates out of ConvertJsonToObjects. The JSON
        /// literal null yields a null array.
        /// </summary>
        private ApiSpareDomain[] toApis(string json)
        {
            
            if (json == null)
            {
            Console.WriteLine("json为空...");
            Program.WriteLog("toApis", "json为空...");
            throw new Exception("未获取到URL");
            }
            return JsonConvert.DeserializeObject<ApiSpareDomain[]>(json);
        }

        /// <summary>
        /// Parses a flat record by hand: all double quotes are removed, the text is split on
        /// commas, and each field is split at its first colon only, so a value such as a URL keeps
        /// its own colons. Keys match case-insensitively and unrecognised keys are ignored.
        /// bool.Parse throws if a status value is not true or false.
        /// </summary>
        private ApiSpareDomain toApi(string json)
        {
            string text = json.Replace("\"", "");
            Program.WriteLog("toApi", "字段json=" + text);
            string[] fields = Regex.Split(text, ",", RegexOptions.IgnoreCase);
            ApiSpareDomain api = new ApiSpareDomain();
            for (int i = 0; i < fields.Length; i++)
            {
                string[] pair = fields[i].Split(new char[] { ':' }, 2);
                string key = pair[0].ToLower();
                if (key == "domainurl")
                {
                    api.DomainUrl = pair[1];
                }
                if (key == "status")
                {
                    api.Status = bool.Parse(pair[1]);
                }
                if (key == "remark")
                {
                    api.Remark = pair[1];
                }
            }
            Program.WriteLog("toApi", "api-url=" + api.DomainUrl);
            return api;
        }

        /// <summary>
        /// Returns null for null or whitespace-only input and for an empty array. Otherwise it logs
        /// each entry and returns the parsed array. Parse errors from toApis are not caught here.
        /// </summary>
        public ApiSpareDomain[] ConvertJsonToObjects(string json)
        {
            Program.WriteLog("HTTPUtil", "开始转换json=" + json);
            if (json == null || json.Trim().Length == 0)
            {
                Program.WriteLog("HTTPUtil", "json data is null, please check.");
                Console.WriteLine("json data is null, please check.");
                return null;
            }
            Console.WriteLine("开始转换...");
            Program.WriteLog("HTTPUtil", "开始转换...");
            ApiSpareDomain[] apis = toApis(json);
            Console.WriteLine("转换完成");
            Program.WriteLog("HTTPUtil", "转换完成");
            if (apis != null)
            {
                int size = apis.Length;
                if (apis != null && size != 0)
                {
                    for (int i = 0; i < size; i++)
                    {
                        ApiSpareDomain api = apis[i];
                        Console.WriteLine("DomainUrl=" + api.DomainUrl + ", Remark=" + api.Remark + ", Status=" + api.Status);
                        Program.WriteLog("HTTPUtil", "DomainUrl=" + api.DomainUrl + ", Remark=" + api.Remark + ", Status=" + api.Status);
                    }
                }
                else
                {
                    Console.WriteLine("ApiSpareDomain[] is null, please check.");
                    Program.WriteLog("HTTPUtil", "ApiSpareDomain[] is null, please check.");
                    // Turning [] into null sends checkNetStatus into its null-or-empty branch,
                    // which shows the warning.
                    return null;
                }
            }
            return apis;
        }
        
        /// <summary>
        /// Null or empty input shows a warning and returns null. Only entries with Status true are
        /// pinged. Successful pings are sorted fastest first.
        /// Failed ones are appended in input order only to bring the list up to three. With fewer
        /// than three in total, a warning is shown, but the list is still returned.
        /// </summary>
        public List<Domain> checkNetStatus(ApiSpareDomain[] apis)
        {
            if (apis == null || apis.Length==0)
            {
                Program.WriteLog("HTTPUtil", "抱歉,未同步到服务器的访问地址列表,请用浏览器直接访问!");
                if (MessageBox.Show("抱歉,未同步到服务器的访问地址列表,请用浏览器直接访问!", "网络提示", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.OK)
                {
                    Application.Exit();
                }
                return null;
            }
            List<Domain> successNetList = new List<Domain>();
            List<Domain> failNetList = new List<Domain>();
            foreach (ApiSpareDomain api in apis)
            {
                if(api.Status)
                {
                    long speed = getSpeed(api);
                    Domain domain = new Domain();
                    domain.DomainUrl = api.DomainUrl;
                    domain.Speed = speed;
                    // These defaults survive only when no band matches, which happens for a failed
                    // ping (speed -1): such entries get type 1 and level 20.
                    int type = 1;
                    int level = 20;
                    // The three speed bands set type, and within each band a sub-range picks
                    // level. Examples: 75 ms gives type 1, level 70; 300 ms gives type 2, level
                    // 40; 1500 ms gives type 3, level 40.
                    if (speed >= 0 && speed <= 199)
                    {
                        type = 1;
                        if(speed >= 0 && speed <= 59)
                        {
                            level = 100;
                        }else if(speed >= 60 && speed <= 99){
                            level = 70;
                        }else if(speed >= 100 && speed <= 159){
                            level = 40;
                        }else if(speed >= 160 && speed <= 199){
                            level = 20;
                        }
                    }
                    else if (speed >= 200 && speed <= 499)
                    {
                        // Unlike band 1, level here rises with speed, so 450 ms scores 100 and 210
                        // ms scores 20. Band 3 rises the same way.
                        type = 2;
                        if (speed >= 200 && speed <= 279)
                        {
                            level = 20;
                        }
                        else if (speed >= 280 && speed <= 349)
                        {
                            level = 40;
                        }
                        else if (speed >= 350 && speed <= 419)
                        {
                            level = 70;
                        }
                        else if (speed >= 420 && speed <= 499)
                        {
                            level = 100;
                        }
                    }else if(speed >= 500){
                        type = 3;
                        if(speed >= 500 && speed <= 999)
                        {
                            level = 20;
                        }else if(speed >=1000 && speed <= 1999){
                            level = 40;
                        }else if(speed >= 2000 && speed <= 2999){
                            level = 70;
                        }else if(speed >= 3000){
                            level = 100;
                        }
                    }
                    // Type is stored as the text "1", "2" or "3".
                    domain.Type = type + "";
                    domain.Level = level;

                    Console.WriteLine("url=" + domain.DomainUrl + ", speed=" + domain.Speed + ", type=" + type + ", level=" + level);
                    // Only the ping result decides which list an entry joins; -1 from getSpeed
                    // marks a failure.
                    if (speed >= 0)
                    {
                        successNetList.Add(domain);
                    }else{
                        failNetList.Add(domain);
                    }
                }
            }

            // Sorting by ascending round-trip time puts the fastest first. List.Sort is not
            // stable, so entries with equal speeds may swap.
            successNetList.Sort(delegate (Domain h1, Domain h2)
            {
                return h1.Speed.CompareTo(h2.Speed);
            });
            // retList is the same list object as successNetList, so the padding below appends to
            // it.
            List<Domain> retList = successNetList;
            // Example: with 1 success and 4 failures, missing is 2, so the first two failures are
            // added and the list holds 3.
            int missing = 3 - retList.Count;
            if (missing > 0)
            {
                for (int i = 0; i < missing && i < failNetList.Count; i++)
                {
                    retList.Add(failNetList[i]);
                }
            }
            // Entries with Status false are never counted, so an array with only inactive entries
            // reaches this point with an empty list and shows the warning.
            if (retList == null || retList.Count < 3)
            {
                if (MessageBox.Show("抱歉,未同步到服务器的访问地址列表,请用浏览器直接访问!", "网络提示", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.OK)
                {
                    Application.Exit();
                }
            }

            // When there are more than three successes, all of them are kept, since padding only
            // fills up to three.
            return retList;
        }

        /// <summary>
        /// Returns the round-trip time in ms on IPStatus.Success. It returns -1 for any other
        /// status or any exception, such as a host that does not resolve. The timeout is 5000 ms, so
        /// every band, 3000 ms and over included, can be reached.
        /// </summary>
        private long getSpeed(ApiSpareDomain api)
        {
            Program.WriteLog("HTTPUtil", "测速url=" + api.DomainUrl);
            long ms = -1;
            try
            {
                Ping pingSender = new Ping();
                // The ping target is the bare host, since ICMP has no scheme, port or path.
                string ipOrUrl = convertUrl(api.DomainUrl);
                Console.WriteLine("测速地址：" + ipOrUrl);
                PingOptions options = new PingOptions();
                options.DontFragment = true;
                string data = "get speed by ping on loginer.";
                byte[] buffer = System.Text.Encoding.ASCII.GetBytes(data);
                int timeout = 5000;
                // Send blocks the calling thread for up to the timeout, so each unreachable entry
                // can add about 5 s to checkNetStatus.
                PingReply reply = pingSender.Send(ipOrUrl, timeout, buffer, options);
                pingSender.Dispose();
                if (reply.Status == IPStatus.Success)
                {
                    ms = reply.RoundtripTime;
                }
                
                Program.WriteLog("HTTPUtil", "测速url=" + api.DomainUrl + ", 结果=" + ms);
            }
            catch (System.Exception ex)
            {
                Program.WriteLog("HTTPUtil", "ping失败, ex=" + ex);
                Console.WriteLine("ping失败, ex=" + ex);
            }
            return ms;
        }

        private string convertUrl(string urlString)
        {
            return urlString.Replace("http://", "").Replace("https://", "").Split('/', ':')[0];
        }
    }
}
