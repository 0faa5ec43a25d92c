using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Progress;

namespace Demo

{
    public partial class FormDemo : landptf.controls.FormM
    {
        /// <summary>
        /// Holds the routes shown on screen. initWidget and the three click handlers read it by
        /// index 0, 1 and 2; a reload or worker_ValueChanged replaces it.
        /// </summary>
        private List<Domain> domainList;
        private LoginConfig config;
        /// <summary>
        /// Set while a reload is running so that a second click on the reload button does nothing;
        /// it is cleared when the dialog closes or in AsyncCallback.
        /// </summary>
        public bool loadStatus = false;

        public FormDemo(List<Domain> domainList, LoginConfig config)
        {
            // Both values are stored before InitializeComponent, so FormDemo_Load can read them
            // when the form is first shown.
            this.domainList = domainList;
            this.config = config;
            InitializeComponent();
        }

        private void FormDemo_Load(object sender, EventArgs e)
        {
            // The logo comes from config.LogoMin through ImageUtil.getBitMap; the designer gives
            // logoMin no image of its own.
            logoMin.Image = ImageUtil.getBitMap(config.LogoMin);
            TitleText = config.Title;
            lab_version.Text = config.Version;
            lab_copyright.Text = config.CopyRight;
            // Route data is applied last, after the config texts, and goes through the same
            // initWidget path a reload uses.
            initWidget(domainList, this);
        }

        /// <summary>
        /// Writes each route's button image and speed text onto the given form's controls. A
        /// non-null list must hold at least three entries, or the indexing throws. A null list
        /// leaves the designer's default texts in place.
        /// </summary>
        public void initWidget(List<Domain> domainList,FormDemo thiz)
        {
            Program.WriteLog("路由界面", "初始化按钮状态和网速");
            // This text replaces the speed for any route with a negative Speed.
            string showMsg = "网络不通";
            if (domainList != null)
            {
                //界面1
                thiz.btn_one.BackgroundImage = getBtnBackgroundImage(domainList[0]);
                // Speed is shown in milliseconds.
                long speed1 = domainList[0].Speed;
                if (speed1 >= 0)
                {
                    // Pads with spaces so one- and two-digit times line up with three-digit ones:
                    // 5 becomes "  5毫秒", 42 becomes " 42毫秒", 120 stays "120毫秒". A negative speed
                    // means the route did not answer.
                    thiz.lab_one.Text = (speed1 < 10 ? "  " + speed1 : speed1 < 100 ? " " + speed1 : speed1 + "") + "毫秒";
                }
                else
                {
                    thiz.lab_one.Text = showMsg;
                }

               
                //界面2
                thiz.btn_two.BackgroundImage = getBtnBackgroundImage(domainList[1]);
                // The second route works the same way as the first, including the padding.
                long speed2 = domainList[1].Speed;
                if (speed2 >= 0)
                {
                    thiz.lab_two.Text = (speed2 < 10 ? "  " + speed2 : speed2 < 100 ? " " + speed2 : speed2 + "") + "毫秒";
                }
                else
                {
                    thiz.lab_two.Text = showMsg;
                }

                //界面3
                thiz.btn_three.BackgroundImage = getBtnBackgroundImage(domainList[2]);
                // The third route works the same way, on btn_three and lab_three.
                long speed3 = domainList[2].Speed;
                if (speed3 >= 0)
                {
                    thiz.lab_three.Text = (speed3 < 10 ? "  " + speed3 : speed3 < 100 ? " " + speed3 : speed3 + "") + "毫秒";
                }
                else
                {
                    thiz.lab_three.Text = showMsg;
                }
            }
        }


        /// <summary>
        /// Returns the background bitmap for a route, or null for a null domain or an unknown key.
        /// A null result clears the button's background image.
        /// </summary>
        private Bitmap getBtnBackgroundImage(Domain domain)
        {
            Bitmap img = null;
            if (domain != null)
            {
                string type = domain.Type;
                int level = domain.Level;
                // The key joins the type string and the level number, so Type "2" with Level 40
                // gives "240", which selects _2_40. Only types 1 to 3 with levels 20, 40, 70 and
                // 100 have images.
                switch (type + level)
                {
                    case "1100":
                        img = Properties.Resources._1_100;
                        break;
                    case "170":
                        img = Properties.Resources._1_70;
                        break;
                    case "140":
                        img = Properties.Resources._1_40;
                        break;
                    case "120":
                        img = Properties.Resources._1_20;
                        break;
                    
                    case "220":
                        img = Properties.Resources._2_20;
                        break;
                    case "240":
                        img = Properties.Resources._2_40;
                        break;
                    case "270":
                        img = Properties.Resources._2_70;
                        break;
                    case "2100":
                        img = Properties.Resources._2_100;
                        break;
                    
                    case "320":
                        img = Properties.Resources._3_20;
                        break;
                    case "340":
                        img = Properties.Resources._3_40;
                        break;
                    case "370":
                        img = Properties.Resources._3_70;
                        break;
                    case "3100":
                        img = Properties.Resources._3_100;
                        break;
                }
            }
                return img;
        }

     

        #region 窗口移动

        //移动窗口
        Point mPoint = new Point();

        /// <summary>
        /// Stores where the cursor was pressed relative to the form's client area; Form1_MouseMove
        /// keeps this point under the cursor while dragging.
        /// </summary>
        private void Form1_MouseDown(object sender, MouseEventArgs e)
        {
            mPoint.X = e.X;
            mPoint.Y = e.Y;
        }

        /// <summary>
        /// Drags the window while the left button is held.
        /// </summary>
        private void Form1_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Console.WriteLine("x=" + e.X + ",  y=" + e.Y);
                Screen.GetWorkingArea(this);
                Console.WriteLine("Width=" + Screen.PrimaryScreen.WorkingArea.Width + ",  Height=" + Screen.PrimaryScreen.WorkingArea.Y);

                Point mousePos = System.Windows.Forms.Control.MousePosition;
                // Subtracting the grab offset keeps the window from jumping. Example: a press at
                // (30,10) with the cursor at screen (500,300) puts the form at (470,290).
                mousePos.Offset(-mPoint.X, -mPoint.Y);
                Location = mousePos;
            }
        }

        #endregion

       

       

        /// <summary>
        /// Opens the first route's URL. The event args must be MouseEventArgs, or the cast throws;
        /// only the left button acts.
        /// </summary>
        private void btn_one_ButtonClick(object sender, EventArgs e)
        {
            if (((MouseEventArgs) e).Button == MouseButtons.Left)
            {
                if (domainList != null)
                {
                    string url = domainList[0].DomainUrl;
                    // A null URL becomes empty, which skips the check in OpenDefaultBrowserUrl.
                    url = url == null ? "" : url;
                    OpenDefaultBrowserUrl(url);
                }
            }
        }

        /// <summary>
        /// Same as btn_one_ButtonClick, for the second route.
        /// </summary>
        private void btn_two_ButtonClick(object sender, EventArgs e)
        {
            if (((MouseEventArgs) e).Button == MouseButtons.Left)
            {
                if (domainList != null)
                {
                    string url = domainList[1].DomainUrl;
                    url = url == null ? "" : url;
                    OpenDefaultBrowserUrl(url);
                }
            }
        }

        /// <summary>
        /// Same as btn_one_ButtonClick, for the third route.
        /// </summary>
        private void btn_three_ButtonClick(object sender, EventArgs e)
        {
            if (((MouseEventArgs) e).Button == MouseButtons.Left)
            {
                 if (domainList != null)
                {
                    string url = domainList[2].DomainUrl;
                    url = url == null ? "" : url;
                    OpenDefaultBrowserUrl(url);
                }
            }
        }

        /// <summary>
        /// Fallback opener for when the shell cannot start the URL. It first runs iexplore.exe by
        /// name, then tries the two standard install paths. If neither exists, it asks the user and
        /// opens the download page on Yes. Any exception in the fallback steps is swallowed.
        /// </summary>
        public static void OpenIe(string url)
        {
            try
            {
                Process.Start("iexplore.exe", url);
            }
            catch (Exception)
            {
                try
                {
                    if (File.Exists(@"C:\Program Files\Internet Explorer\iexplore.exe"))
                        Process.Start(new ProcessStartInfo()
                        {
                            FileName = @"C:\Program Files\Internet Explorer\iexplore.exe",
                            Arguments = url, UseShellExecute = false, CreateNoWindow = true
                    });
                    else if (File.Exists(@"C:\Program Files (x86)\Internet Explorer\iexplore.exe"))
                        Process.Start(new ProcessStartInfo()
                        {
                            FileName = @"C:\Program Files (x86)\Internet Explorer\iexplore.exe",
                            Arguments = url, UseShellExecute = false, CreateNoWindow = true
                    });
                    else if(MessageBox.Show("系统未安装IE浏览器，是否下载安装？", null, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        OpenDefaultBrowserUrl("http://windows.microsoft.com/zh-cn/internet-explorer/download-ie");
                    }
                }
                catch (Exception)
                {
                    
                }

            }          
        }

        public static void OpenDefaultBrowserUrl(string url)
        {
            if (!string.IsNullOrEmpty(url))
            {
                Uri uri;
                if (!TryGetWebUri(url, out uri))
                {
                    return;
                }
                url = uri.AbsoluteUri;
            }
            try
            {
                Process.Start(url);
            }
            catch
            {
                OpenIe(url);
            }
        }

        private static bool TryGetWebUri(string url, out Uri uri)
        {
            string text = url.Trim();
            if (!Uri.TryCreate(text, UriKind.Absolute, out uri)
                && !Uri.TryCreate("http://" + text, UriKind.Absolute, out uri))
            {
                return false;
            }
            return uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps;
        }

        /// <summary>
        /// Each label and its button share one hover look, so hovering either one highlights both;
        /// the leave handlers restore both.
        /// </summary>
        private void lab_one_MouseHover(object sender, EventArgs e)
        {
            showLabelHover(lab_one);
            showBtnHover(btn_one);
        }

        private void lab_one_MouseLeave(object sender, EventArgs e)
        {
            showLabelLeave(lab_one);
            showBtnLeave(btn_one);
            
        }

        private void lab_two_MouseHover(object sender, EventArgs e)
        {
            showLabelHover(lab_two);
            showBtnHover(btn_two);
        }

        private void lab_two_MouseLeave(object sender, EventArgs e)
        {
            showLabelLeave(lab_two);
            showBtnLeave(btn_two);
        }

        private void lab_three_MouseHover(object sender, EventArgs e)
        {
            showLabelHover(lab_three);
            showBtnHover(btn_three);
        }

        private void lab_three_MouseLeave(object sender, EventArgs e)
        {
            showLabelLeave(lab_three);
            showBtnLeave(btn_three);
        }

        /// <summary>
        /// Buttons use MouseMove rather than MouseHover, so the highlight comes at once instead of
        /// after the hover delay.
        /// </summary>
        private void btn_one_MouseMove(object sender, MouseEventArgs e)
        {
            showLabelHover(lab_one);
            showBtnHover(btn_one);
        }

        private void btn_one_MouseLeave(object sender, EventArgs e)
        {
            showLabelLeave(lab_one);
            showBtnLeave(btn_one);
        }

        private void btn_two_MouseMove(object sender, MouseEventArgs e)
        {
            showLabelHover(lab_two);
            showBtnHover(btn_two);
        }

        private void btn_two_MouseLeave(object sender, EventArgs e)
        {
            showLabelLeave(lab_two);
            showBtnLeave(btn_two);
        }

        private void btn_three_MouseMove(object sender, MouseEventArgs e)
        {
            showLabelHover(lab_three);
            showBtnHover(btn_three);
        }

        private void btn_three_MouseLeave(object sender, EventArgs e)
        {
            showLabelLeave(lab_three);
            showBtnLeave(btn_three);
        }

        private void showLabelHover(Label label)
        {
            label.Image  = Properties.Resources.登录圆_hover;
        }    
        private void showLabelLeave(Label label)
        {
            label.Image  = Properties.Resources.btn_login_main;
        }
        /// <summary>
        /// Only ImageM is changed. ImageMove and ImageLeave keep their designer values.
        /// </summary>
        private void showBtnHover(landptf.controls.ButtonM btn)
        {
            btn.ImageM = Properties.Resources.登录圆_hover;
            
        }   
        private void showBtnLeave(landptf.controls.ButtonM btn)
        {
            btn.ImageM = Properties.Resources.btn_login_main;
        }

        /// <summary>
        /// Draws a 1-pixel top border on the bottom panel; the other three sides are transparent.
        /// "#323850" parses to RGB(50,56,80).
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, panel_bottom.ClientRectangle, Color.Transparent, 1, ButtonBorderStyle.Solid, //左边
                colorHx16toRGB("#323850"), 1, ButtonBorderStyle.Solid, //上边  
                Color.Transparent, 1, ButtonBorderStyle.Solid,//右边
                Color.Transparent, 1, ButtonBorderStyle.Solid);//底边 
        }

        /// 将Hex字符串RGB颜色转换成Color实例 
        /// <param name="strHxColor">Hex字符串，如#FF0CE3、#0000FF等</param>
        public static Color colorHx16toRGB(string strHxColor)
        {
            try
            {
                // Text must be "#RRGGBB". Empty text gives black.
                if (strHxColor.Length == 0)
                {
                    return Color.Black;
                }
                else
                {
                    // Each pair of hex digits after the '#' becomes one channel, so "#0000FF"
                    // gives (0,0,255).
                    return Color.FromArgb(int.Parse(strHxColor.Substring(1, 2), System.Globalization.NumberStyles.AllowHexSpecifier),
                                           int.Parse(strHxColor.Substring(3, 2), System.Globalization.NumberStyles.AllowHexSpecifier),
                                           int.Parse(strHxColor.Substring(5, 2), System.Globalization.NumberStyles.AllowHexSpecifier));
                }
            }
            catch
            {
                // Short, null or non-hex input throws inside the try and also gives black.
                return Color.Black;
            }
           
        } 

        /// <summary>
        /// Reloads the routes through a modal dialog. loadStatus blocks a second dialog while one
        /// is open. The stored list and the display are replaced only when the dialog returns OK.
        /// </summary>
        private void buttonM1_ButtonClick(object sender, EventArgs e)
        {
            if (((MouseEventArgs) e).Button == MouseButtons.Left)
            {
                if (!loadStatus)
                {
                    loadStatus = true;
                    loadForm form = new loadForm(config);
                    DialogResult result = form.ShowDialog();
                    Console.WriteLine(result);
                    if (result == DialogResult.OK)
                    {
                        // The dialog's list replaces the stored one only on OK; any other result
                        // keeps the current routes on screen.
                        domainList = form.DomainList;
                        initWidget(domainList,this);
                  
                    }
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // disposed here. Only after that is loadStatus cleared.
                    form.Dispose();
                    loadStatus = false;
                }


            }
        }

        /// <summary>
        /// Progress callback for a background reload. The status changes the reload button text: 1
        /// while fetching URLs, 2 while testing speed, 3 when finished; any other value leaves it
        /// as it is. A non-null list replaces the stored one.
        /// </summary>
        void worker_ValueChanged(object sender, ValueEventArgs e,List<Domain> domainList,int status)
        {
            // The text change is marshalled to the UI thread. The list assignment below runs on
            // the caller's thread without it.
            Invoke((MethodInvoker) delegate
                {
                    if (status == 1)
                    {
                        buttonM1.TextM = "获取URL.";
                    }
                    else if (status == 2)
                    {
                        buttonM1.TextM = "测 速 中";
                    } else if (status == 3)
                    {
                        buttonM1.TextM = "重新获取";
                    }
                }
            );
            if (domainList != null)
            {
                this.domainList = domainList;
            }
        }
        /// <summary>
        /// Completion callback for a background reload started through an Action delegate.
        /// AsyncState must be that Action; EndInvoke ends the call and rethrows any exception it
        /// raised.
        /// </summary>
        void AsyncCallback(IAsyncResult ar)
        {
            Action action = ar.AsyncState as Action;
            action.EndInvoke(ar);

            // Redraws the buttons from the latest list and clears loadStatus, so the reload button
            // works again.
            MethodInvoker method = () =>
            {
                initWidget(domainList,this);
                loadStatus = false;
            };

            //在创建控件的线程(UI线程)上执行
            if (InvokeRequired)
            {
                Invoke(method);
            }
            else
            {
                method();
            }
        }
        
    }
}
