using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Progress;
using Xunit;

namespace Demo.Tests
{
    public class RouteWindowTests
    {
        private static Domain Route(long speed, string type, int level)
        {
            return new Domain { DomainUrl = "http://127.0.0.1", Speed = speed, Type = type, Level = level };
        }

        [Fact]
        public void FormDemo_ShowsSettingsTimesAndQualityImages()
        {
            LoginConfig config = XmlUtil.loadConfig(AppDomain.CurrentDomain.BaseDirectory);
            List<Domain> routes = new List<Domain> { Route(0, "1", 100), Route(42, "2", 70), Route(120, "9", 100) };
            using (FormDemo form = new FormDemo(routes, config))
            {
                form.Show();
                Assert.NotNull(((PictureBox)form.Controls["logoMin"]).Image);
                Assert.Equal(config.Title, form.TitleText);
                Assert.Equal(config.Version, form.Controls["lab_version"].Text);
                Assert.Equal(config.CopyRight, form.Controls["lab_copyright"].Text);
                Assert.Equal("  0毫秒", form.Controls["lab_one"].Text);
                Assert.Equal(" 42毫秒", form.Controls["lab_two"].Text);
                Assert.Equal("120毫秒", form.Controls["lab_three"].Text);
                Assert.NotNull(form.btn_one.BackgroundImage);
                Assert.NotNull(form.Controls["btn_two"].BackgroundImage);
                Assert.Null(form.Controls["btn_three"].BackgroundImage);

                form.initWidget(new List<Domain> { Route(-1, "1", 20), Route(0, "1", 100), Route(0, "1", 100) }, form);
                Assert.Equal("网络不通", form.Controls["lab_one"].Text);
                Assert.Equal("  0毫秒", form.Controls["lab_two"].Text);
                Assert.Equal("  0毫秒", form.Controls["lab_three"].Text);
            }
        }

        /// <summary>
        /// Puts first on PATH an iexplore.exe that writes each address it is given to the returned file.
        /// </summary>
        private static string BrowserOnPath()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            string opened = Path.Combine(folder, "opened.txt");
            string browser = Path.Combine(folder, "iexplore.exe");
            File.WriteAllText(browser, "#!/bin/sh\necho \"$1\" >> '" + opened + "'\n");
            Process.Start("chmod", "+x " + browser).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", folder + ":" + Environment.GetEnvironmentVariable("PATH"));
            return opened;
        }

        private static string[] Opened(string opened)
        {
            for (int i = 0; i < 100 && !File.Exists(opened); i++)
            {
                Thread.Sleep(50);
            }
            return File.ReadAllLines(opened);
        }

        private static void LeftClick(Control button)
        {
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(button, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
        }

        [Fact]
        public void OpenDefaultBrowserUrl_OpensOnlyWebAddresses()
        {
            string opened = BrowserOnPath();
            FormDemo.OpenDefaultBrowserUrl("ftp://127.0.0.1/route");
            FormDemo.OpenDefaultBrowserUrl("http://127.0.0.1/route");
            Assert.Equal(new[] { "http://127.0.0.1/route" }, Opened(opened));
        }

        [Fact]
        public void Reload_ShowsTheNewRoutesAndTheButtonsOpenThem()
        {
            LoginConfig config = XmlUtil.loadConfig(AppDomain.CurrentDomain.BaseDirectory);
            List<Domain> routes = new List<Domain> { Route(-1, "1", 20), Route(-1, "1", 20), Route(-1, "1", 20) };
            string opened = BrowserOnPath();
            using (RouteServer server = new RouteServer(RouteServer.Routes))
            using (FormDemo form = new FormDemo(routes, config))
            {
                config.Api = server.Url;
                form.Show();
                LeftClick(form.Controls.Find("buttonM1", true)[0]);
                Assert.Equal("  0毫秒", form.Controls["lab_one"].Text);
                Assert.Equal("网络不通", form.Controls["lab_three"].Text);

                LeftClick(form.Controls["btn_three"]);
                Assert.Equal(new[] { "http://route.invalid/" }, Opened(opened));
            }
        }

        [Fact]
        public void LoadForm_WarnsWhenTheListIsNotJson()
        {
            using (RouteServer server = new RouteServer("<html>503</html>"))
            using (loadForm form = new loadForm(new LoginConfig { Api = server.Url }))
            {
                DialogResult result = DialogResult.None;
                Assert.Equal(1, Warnings.Close(() => result = form.ShowDialog()));
                Assert.NotEqual(DialogResult.OK, result);
            }
        }
    }
}
