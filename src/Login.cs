/*
 * Defines LoginConfig, the settings object read by XmlUtil.loadConfig, and the Login splash form.
 * The constructor loads the settings before building the controls. Load shows the logo and title,
 * then runs LongTimeWork.LongTimeMethod on a thread-pool thread through delegate BeginInvoke.
 * Progress events update the label and bar on the UI thread. When the work ends, AsyncCallback
 * hides Login and opens FormDemo with the collected domain list, and closing FormDemo closes
 * Login.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Threading;

using System.Xml.Serialization;
using landptf.controls;
using System.Drawing;
using landptf;

namespace Demo
{
    /// <summary>
    /// A plain settings holder. Api replaces LongTimeWork's default URL, LogoMax is a file path
    /// loaded by ImageUtil.getBitMap, and Title becomes the form's TitleText.
    /// </summary>
    public class LoginConfig
    {
        private string logoMax;
        private string logoMin;
        private string title;
        private string api;
        private string version;
        private string copyRight;

        public string LogoMax
        {
            set { logoMax = value; }
            get { return logoMax; }
        }
        public string LogoMin
        {
            set { logoMin = value; }
            get { return logoMin; }
        }
        public string Title
        {
            set { title = value; }
            get { return title; }
        }
        public string Api
        {
            set { api = value; }
            get { return api; }
        }

        public string Version
        {
            set { version = value; }
            get { return version; }
        }
        public string CopyRight
        {
            set { copyRight = value; }
            get { return copyRight; }
        }
    }
    public partial class Login : FormM
    {
        private static string sysPath = Application.StartupPath;   //程序当前路径
        public List<Domain> domainList = null;
        public LoginConfig config;
        /// <summary>
        /// If no settings are found, the process ends through Environment.Exit once the dialog is
        /// confirmed, before any control is created.
        /// </summary>
        public Login()
        {
            config = XmlUtil.loadConfig(sysPath);
            if(config == null)
            {
                if (MessageBox.Show("抱歉,本地配置文件未找到请重新下载登录器!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.OK)
                {
                    System.Environment.Exit(0);
                }
            }
            InitializeComponent();
        }

        /// <summary>
        /// The cursor offset inside the form at mouse-down. Subtracting it while dragging keeps the
        /// grabbed point under the cursor. Example: pressed at (30,10) with the cursor at screen
        /// (500,300), the form moves to (470,290).
        /// </summary>
        private Point mPoint;
        private void Form1_MouseDown(object sender, MouseEventArgs e)
        {
            mPoint = new Point();
            mPoint.X = e.X;
            mPoint.Y = e.Y;
        }

        private void Form1_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point myPosition = Control.MousePosition;
                myPosition.Offset(-mPoint.X, -mPoint.Y);
                Location = myPosition;
            }
        }

        //记载LOGO
        private void Login_Load(object sender, EventArgs e)
        {
            // A null LogoMax path leaves the picture box empty, because getBitMap returns null.
            logoMax.Image = ImageUtil.getBitMap(config.LogoMax);
            this.TitleText = config.Title;

            LongTimeWork ltw = new LongTimeWork(config);       //长工作    
            ltw.ValueChanged += worker_ValueChanged;   //注册 ValueChanged 事件    

            Action act = new Action(ltw.LongTimeMethod); //Action 是没有返回值的泛型委托     
            // The action itself is passed as the state, so AsyncCallback can call EndInvoke on it.
            act.BeginInvoke(new AsyncCallback(AsyncCallback), act);  //开始执行 Action 里面的方法 ，method 是 AsyncCallback 的Tag 值， 用来传递给 AsyncCallback 委托的参数
        }

        /// <summary>
        /// Runs on the worker thread. A non-null list is stored, and later null arguments never
        /// clear it. Only status 1 and 2 change the label; 3 and -1 only move the bar.
        /// </summary>
        private void worker_ValueChanged(object sender, ValueEventArgs e, List<Domain> domainList, int status)//处理事件  
        {
            if (domainList != null)
            {
                this.domainList = domainList;
            }
            MethodInvoker mi = new MethodInvoker(() =>
            {
                if (status == 1)
                {
                    lab_load.Text = "获取URL..";
                }
                else if (status == 2)
                {
                    lab_load.Text = "测速中...";
                }
                this.progressBarEx1.Value = e.Value;
                
            });
            // The UI update is marshalled to the UI thread, because this handler is raised from
            // the worker.
            if (progressBarEx1.InvokeRequired) progressBarEx1.Invoke(mi);
            else mi();         
        }

        //异步回调执行的方法  
        private void AsyncCallback(IAsyncResult ar)
        {
            
            //等待异步执行结束  
            Program.WriteLog("加载界面", "begin AsyncCallback...");
            try
            {
                ((Action)ar.AsyncState).EndInvoke(ar);
            }
            catch (JsonException ex)
            {
                // EndInvoke rethrows the error that a body which is not a JSON array raised in
                // LongTimeMethod: the user is warned and the program ends, as for an empty list.
                Program.WriteLog("加载界面", "加载失败, ex=" + ex);
                if (MessageBox.Show("抱歉,未同步到服务器的访问地址列表,请用浏览器直接访问!", "网络提示", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.OK)
                {
                    Application.Exit();
                }
                return;
            }
            Program.WriteLog("加载界面", "invoker UI Thread");
            MethodInvoker mi = new MethodInvoker(() => {
                this.Hide();
                // domainList is the field filled from the final status-3 event, so it holds
                // whatever checkNetStatus returned. If that was null, the field stays null.
                FormDemo fd = new FormDemo(domainList, config);
                fd.FormClosed += delegate { this.Close(); };
                fd.Show();
            });
            if (this.InvokeRequired) this.Invoke(mi);
            else mi();  
        }

        /// <summary>
        /// Parses "#RRGGBB", skipping the first character. Example: "#323850" gives R 0x32 = 50, G
        /// 0x38 = 56 and B 0x50 = 80. An empty string, null, a short string or a non-hex digit all
        /// yield Black.
        /// </summary>
        public static Color colorHx16toRGB(string strHxColor)
        {
            try
            {
                if (strHxColor.Length == 0)
                    return Color.Black;
                string strRGB;
                int iPos = 1;
                strRGB = strHxColor.Substring(iPos, 2);
                int R = Int32.Parse(strRGB, System.Globalization.NumberStyles.AllowHexSpecifier);
                iPos = iPos + 2;
                strRGB = strHxColor.Substring(iPos, 2);
                int G = Int32.Parse(strRGB, System.Globalization.NumberStyles.AllowHexSpecifier);
                iPos = iPos + 2;
                strRGB = strHxColor.Substring(iPos, 2);
                int B = Int32.Parse(strRGB, System.Globalization.NumberStyles.AllowHexSpecifier);
                return Color.FromArgb(R, G, B);
            }
            catch
            {
                return Color.Black;
            }
        }
        /// <summary>
        /// Draws only the top edge of the panel, as a 1-pixel solid line; the other three sides
        /// have width 0 and style None.
        /// </summary>
        private void plan_btm_Paint(object sender, PaintEventArgs e)
        {
            System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, this.plan_btm.ClientRectangle, Color.Transparent, 0, ButtonBorderStyle.None, colorHx16toRGB("#323850"), 1, ButtonBorderStyle.Solid,
            Color.Transparent, 0, ButtonBorderStyle.None, Color.Transparent, 0, ButtonBorderStyle.None);
        }
    } 

}
