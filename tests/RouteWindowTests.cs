using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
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

        [Fact]
        public void OpenDefaultBrowserUrl_OpensOnlyWebAddresses()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            string opened = Path.Combine(folder, "opened.txt");
            string browser = Path.Combine(folder, "iexplore.exe");
            File.WriteAllText(browser, "#!/bin/sh\necho \"$1\" >> '" + opened + "'\n");
            Process.Start("chmod", "+x " + browser).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", folder + ":" + path);
            try
            {
                FormDemo.OpenDefaultBrowserUrl("ftp://127.0.0.1/route");
                FormDemo.OpenDefaultBrowserUrl("http://127.0.0.1/route");
                for (int i = 0; i < 100 && !File.Exists(opened); i++)
                {
                    Thread.Sleep(50);
                }
                Assert.Equal(new[] { "http://127.0.0.1/route" }, File.ReadAllLines(opened));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        [Fact]
        public void LoadForm_ReloadsTheRoutesAndClosesWithOk()
        {
            using (RouteServer server = new RouteServer(RouteServer.Routes))
            using (loadForm form = new loadForm(new LoginConfig { Api = server.Url }))
            {
                Assert.Equal(DialogResult.OK, form.ShowDialog());
                Assert.Equal(3, form.DomainList.Count);
                Assert.Equal("http://route.invalid", form.DomainList[2].DomainUrl);
            }
        }
    }
}
