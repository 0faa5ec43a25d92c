using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace Demo.Tests
{
    public class RouteListTests
    {
        [Fact]
        public void LoadConfig_ReadsTheShippedSettingsAndGivesNullWithoutThem()
        {
            LoginConfig config = XmlUtil.loadConfig(AppDomain.CurrentDomain.BaseDirectory);
            Assert.Equal("logo_max.png", config.LogoMax);
            Assert.StartsWith("http://127.0.0.1:", config.Api);

            string empty = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(empty);
            Assert.Null(XmlUtil.loadConfig(empty));
        }

        [Fact]
        public void GetDomainList_ReturnsTheServedBody()
        {
            using (RouteServer server = new RouteServer(RouteServer.Routes))
            {
                Assert.Equal(RouteServer.Routes, new HttpUtil().GetDomainList(server.Url));
            }
        }

        [Fact]
        public void ConvertJsonToObjects_ReadsEntriesAndGivesNullForBlankOrEmpty()
        {
            HttpUtil http = new HttpUtil();
            ApiSpareDomain[] apis = http.ConvertJsonToObjects(RouteServer.Routes);
            Assert.Equal(4, apis.Length);
            Assert.Equal("http://inactive.invalid", apis[1].DomainUrl);
            Assert.False(apis[1].Status);
            Assert.Equal("c", apis[2].Remark);

            Assert.Null(http.ConvertJsonToObjects("  "));
            Assert.Null(http.ConvertJsonToObjects("[]"));
        }

        [Fact]
        public void CheckNetStatus_PutsAnsweredHostsFirstAndFillsToThree()
        {
            HttpUtil http = new HttpUtil();
            List<Domain> domains = http.checkNetStatus(http.ConvertJsonToObjects(RouteServer.Routes));

            Assert.Equal(3, domains.Count);
            Assert.Equal(new[] { "http://127.0.0.1", "http://127.0.0.2" }, domains.Take(2).Select(d => d.DomainUrl).OrderBy(u => u));
            Assert.All(domains.Take(2), d =>
            {
                Assert.InRange(d.Speed, 0, 59);
                Assert.Equal("1", d.Type);
                Assert.Equal(100, d.Level);
            });
            Assert.Equal("http://route.invalid", domains[2].DomainUrl);
            Assert.Equal(-1, domains[2].Speed);
            Assert.Equal("1", domains[2].Type);
            Assert.Equal(20, domains[2].Level);
        }

        [Fact]
        public void CheckNetStatus_WarnsAndGivesNullWithoutAList()
        {
            List<Domain> domains = new List<Domain>();
            Assert.Equal(1, Warnings.Close(() => domains = new HttpUtil().checkNetStatus(null)));
            Assert.Null(domains);
        }

        [Fact]
        public void LongTimeMethod_ReportsProgressAndDeliversTheRankedList()
        {
            List<int> values = new List<int>();
            List<int> statuses = new List<int>();
            List<Domain> delivered = null;
            using (RouteServer server = new RouteServer(RouteServer.Routes))
            {
                LongTimeWork work = new LongTimeWork(new LoginConfig { Api = server.Url });
                work.ValueChanged += (sender, e, domainList, status) =>
                {
                    values.Add(e.Value);
                    statuses.Add(status);
                    delivered = domainList ?? delivered;
                };
                work.LongTimeMethod();
            }

            Assert.Equal(1, values.First());
            Assert.Equal(100, values.Last());
            Assert.Equal(new[] { 1, 2, 3 }, statuses.Where(s => s > 0));
            Assert.Equal(3, statuses.Last());
            Assert.Equal("http://route.invalid", delivered[2].DomainUrl);
            Assert.Contains("[启动] 测试完成", File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log.txt")));
        }
    }
}
