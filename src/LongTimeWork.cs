/*
 * Runs the startup sequence on a background thread and reports it through ValueChanged: fetch the
 * domain list, parse it, ping the entries, then hand the ranked list to the listener. Progress
 * values climb toward 100 with short sleeps to animate the bar. The status argument marks the
 * stages: 1 after the fetch, 2 before pinging, 3 at the end, and -1 for plain progress.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace Demo
{
    #region ValueEventArgs类，用于事件的标记传值
    /// <summary>
    /// ValueEventArgs类，用于事件的标记传值
    /// </summary>
    public class ValueEventArgs : EventArgs
    {
        public int Value { get; set; }
    }
    #endregion

    /// <summary>
    /// Progress of LongTimeWork: the bar value, the route list once it is ready, and the status.
    /// </summary>
    public delegate void ValueChangedEventHandler(object sender, ValueEventArgs e, List<Domain> domainList, int status);

    class LongTimeWork
    {
        public string url = "http://api.launcher.example/api/Config/GetSpareDomain";

        public LongTimeWork(LoginConfig config)
        {
            if (config != null)
            {
                // The built-in URL is used only when no settings object is passed.
                url = config.Api;
            }
        }

        public event ValueChangedEventHandler ValueChanged;//声明事件  

        protected void OnValueChanged(ValueEventArgs e, List<Domain> domainList, int status)

        {
            if (ValueChanged != null)
            {
                ValueChanged(this, e, domainList, status);//引发事件  
            }
        }

        public void LongTimeMethod()
        {
            List<Domain> domainList = null;
            for (int i = 0; i < 25; i++)
            {
                Thread.Sleep(20);
                ValueEventArgs args = new ValueEventArgs() { Value = i + 1 };
                OnValueChanged(args, domainList, -1);
            }
            Program.WriteLog("启动", "初始化...");
            HttpUtil httpUtil = new HttpUtil();
            string jsonString = httpUtil.GetDomainList(url);
            Program.WriteLog("启动", "获得domain list json");
            for (int i = 25; i < 50; i++)
            {
                Thread.Sleep(10);
                ValueEventArgs args = new ValueEventArgs() { Value = i + 1 };
                OnValueChanged(args, domainList, ((i==25)?1:-1));
            }
            ApiSpareDomain[] apis = httpUtil.ConvertJsonToObjects(jsonString);
            Program.WriteLog("启动", "把json转换为域名数组");
            
            // Values 51 to 75 are never sent, so the bar jumps from 50 to 76 after parsing.
            for (int i = 75; i < 100; i++)
            {
                ValueEventArgs args = new ValueEventArgs() { Value = i + 1 };
                if(i == 99)
                {
                    Program.WriteLog("启动", "测试完成，进入主界面");
                    // The ranked list is delivered only in this last event, with value 100 and
                    // status 3.
                    OnValueChanged(args, domainList, 3);
                }else if (i == 80)
                {
                    Program.WriteLog("启动", "测速....");
                    // Pinging blocks this thread, so the bar stays at 80 until every active entry
                    // has answered or timed out.
                    domainList = httpUtil.checkNetStatus(apis);
                    OnValueChanged(args, null, -1);
                }else{
                    Thread.Sleep(20);
                    OnValueChanged(args, null, ((i == 75) ? 2 : -1));
                }
                
            }

        }
    } 

}
