using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json;
using Demo;

namespace Progress
{
    /// <summary>
    /// The reload dialog. As Login_Load does, it runs LongTimeWork off the UI thread and shows its
    /// progress; when the work ends it keeps the final list in DomainList and closes with OK.
    /// </summary>
    public partial class loadForm : Form
    {
        private LoginConfig config;
        public List<Domain> DomainList = null;

        public loadForm(LoginConfig config)
        {
            this.config = config;
            InitializeComponent();
        }

        private void loadForm_Load(object sender, EventArgs e)
        {
            LongTimeWork ltw = new LongTimeWork(config);
            ltw.ValueChanged += worker_ValueChanged;
            Action act = new Action(ltw.LongTimeMethod);
            act.BeginInvoke(new AsyncCallback(AsyncCallback), act);
        }

        private void worker_ValueChanged(object sender, ValueEventArgs e, List<Domain> domainList, int status)
        {
            if (domainList != null)
            {
                DomainList = domainList;
            }
            Invoke((MethodInvoker) delegate
            {
                if (status == 1)
                {
                    lab_load.Text = "获取URL..";
                }
                else if (status == 2)
                {
                    lab_load.Text = "测速中...";
                }
                progressBarEx1.Value = e.Value;
            });
        }

        private void AsyncCallback(IAsyncResult ar)
        {
            try
            {
                ((Action)ar.AsyncState).EndInvoke(ar);
            }
            catch (JsonException ex)
            {
                // A body that is not a JSON array warns the user and closes without OK, so the
                // route window keeps its routes.
                Program.WriteLog("重新加载", "加载失败, ex=" + ex);
                Invoke((MethodInvoker) delegate
                {
                    MessageBox.Show("抱歉,未同步到服务器的访问地址列表,请用浏览器直接访问!", "网络提示", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    DialogResult = DialogResult.Abort;
                });
                return;
            }
            Invoke((MethodInvoker) delegate
            {
                DialogResult = DialogResult.OK;
            });
        }
    }
}
