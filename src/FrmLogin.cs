/*
 * Runs the login dialog. On load it sets the icon and banner from AppContext.OemInfo, restores
 * saved entries from AppConfig, and shows or hides buttons according to AppContext.UserLoginType.
 * Clicking login first posts the credentials to login.aspx to get session cookies. It then hands
 * those cookies to IECookieHelper, picks AppContext.INDEX_URL and calls UserManager.login. Only if
 * both steps succeed are the settings saved and the form closed with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using MutualClickClient.Common;
using MutualClickClient.Output;
using Obritix.Utility;
using Obritix.Utility.Http;
using Newtonsoft.Json;
using MutualClickClient.Server;
using MutualClickClient.Input;

namespace MutualClickClient
{
    public class FrmLogin : KryptonForm
    {
        private System.ComponentModel.IContainer components;
        private KryptonLabel kryptonLabel1;
        private PictureBox pictureBox1;
        private KryptonLabel kryptonLabel2;
        private KryptonTextBox txt_user;
        private KryptonTextBox txt_password;
        private KryptonButton btn_register;
        private KryptonCheckBox chk_saveUserInfo;
        private KryptonButton btn_homeUrl;
        private KryptonButton btn_resetPassword;
        private KryptonButton btn_login;
        private KryptonCheckBox cbx_isOem;
        private FlowLayoutPanel flowLayoutPanel1;

        public FrmLogin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The flow panel runs right to left, so btn_login, added first, sits at the far right and
        /// btn_resetPassword, added last, sits at the far left.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLogin));
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txt_user = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txt_password = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btn_register = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.chk_saveUserInfo = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.btn_homeUrl = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_resetPassword = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_login = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cbx_isOem = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(8, 100);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(51, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "用户名:";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(21, 129);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(38, 20);
            this.kryptonLabel2.TabIndex = 0;
            this.kryptonLabel2.Values.Text = "密码:";
            // 
            // txt_user
            // 
            this.txt_user.Location = new System.Drawing.Point(65, 100);
            this.txt_user.Name = "txt_user";
            this.txt_user.Size = new System.Drawing.Size(375, 20);
            this.txt_user.TabIndex = 0;
            // 
            // txt_password
            // 
            this.txt_password.Location = new System.Drawing.Point(65, 128);
            this.txt_password.Name = "txt_password";
            this.txt_password.PasswordChar = '●';
            this.txt_password.Size = new System.Drawing.Size(375, 20);
            this.txt_password.TabIndex = 1;
            // 
            // btn_register
            // 
            this.btn_register.Location = new System.Drawing.Point(95, 3);
            this.btn_register.Name = "btn_register";
            this.btn_register.Size = new System.Drawing.Size(80, 25);
            this.btn_register.TabIndex = 6;
            this.btn_register.Values.Text = "注册(...)";
            this.btn_register.Click += new System.EventHandler(this.btn_register_Click);
            // 
            // chk_saveUserInfo
            // 
            this.chk_saveUserInfo.Location = new System.Drawing.Point(64, 156);
            this.chk_saveUserInfo.Name = "chk_saveUserInfo";
            this.chk_saveUserInfo.Size = new System.Drawing.Size(73, 20);
            this.chk_saveUserInfo.TabIndex = 2;
            this.chk_saveUserInfo.Values.Text = "保存密码";
            // 
            // btn_homeUrl
            // 
            this.btn_homeUrl.Location = new System.Drawing.Point(181, 3);
            this.btn_homeUrl.Name = "btn_homeUrl";
            this.btn_homeUrl.Size = new System.Drawing.Size(80, 25);
            this.btn_homeUrl.TabIndex = 5;
            this.btn_homeUrl.Values.Text = "官网";
            this.btn_homeUrl.Click += new System.EventHandler(this.btn_homeUrl_Click);
            // 
            // btn_resetPassword
            // 
            this.btn_resetPassword.Location = new System.Drawing.Point(9, 3);
            this.btn_resetPassword.Name = "btn_resetPassword";
            this.btn_resetPassword.Size = new System.Drawing.Size(80, 25);
            this.btn_resetPassword.TabIndex = 4;
            this.btn_resetPassword.Values.Text = "忘记密码?";
            this.btn_resetPassword.Click += new System.EventHandler(this.btn_resetPassword_Click);
            // 
            // btn_login
            // 
            this.btn_login.Location = new System.Drawing.Point(267, 3);
            this.btn_login.Name = "btn_login";
            this.btn_login.Size = new System.Drawing.Size(80, 25);
            this.btn_login.TabIndex = 3;
            this.btn_login.Values.Text = "登录";
            this.btn_login.Click += new System.EventHandler(this.btn_login_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(450, 90);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // cbx_isOem
            // 
            this.cbx_isOem.Location = new System.Drawing.Point(144, 156);
            this.cbx_isOem.Name = "cbx_isOem";
            this.cbx_isOem.Size = new System.Drawing.Size(61, 20);
            this.cbx_isOem.TabIndex = 7;
            this.cbx_isOem.Values.Text = "代理商";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btn_login);
            this.flowLayoutPanel1.Controls.Add(this.btn_homeUrl);
            this.flowLayoutPanel1.Controls.Add(this.btn_register);
            this.flowLayoutPanel1.Controls.Add(this.btn_resetPassword);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(90, 191);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(350, 37);
            this.flowLayoutPanel1.TabIndex = 8;
            // 
            // FrmLogin
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(450, 231);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.cbx_isOem);
            this.Controls.Add(this.chk_saveUserInfo);
            this.Controls.Add(this.txt_password);
            this.Controls.Add(this.txt_user);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.kryptonLabel2);
            this.Controls.Add(this.kryptonLabel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "登录";
            this.Load += new System.EventHandler(this.FrmLogin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btn_homeUrl_Click(object sender, EventArgs e)
        {
            // Opens the OEM url through the shell; FrmLogin_Load hides this button when the url is
            // empty.
            System.Diagnostics.Process.Start(AppContext.OemInfo.url);
        }

        /// <summary>
        /// Posts username, password and an isoem flag of "1" or "0" as UTF-8 form data, using a
        /// fresh cookie container that collects the session cookies.
        /// </summary>
        private InvokeDataResult<System.Net.CookieContainer> RemoteLogin(string username, string password, bool isOem)
        {
            InvokeDataResult<System.Net.CookieContainer> rt = new InvokeDataResult<System.Net.CookieContainer>();
            System.Net.CookieContainer cookies = new System.Net.CookieContainer();
            HttpHelper helper = new HttpHelper();
            helper.Cookies = cookies;

            PostParam param = new PostParam();
            param.Add("username", username);
            param.Add("password", password);
            param.Add("isoem", isOem ? "1" : "0");
            string postdataStr = param.GenPostDataString(Encoding.UTF8);

            //登录
            string remoteUrl = AppContext.SERVER_URL + "login.aspx?action=login";
            string html = helper.Post(remoteUrl, postdataStr);
            // The server reports a failed login by returning a script alert rather than an error
            // status. The message is cut out between "alert('" and "');", and ok is not set on
            // this path.
            if (html.Contains("<script>alert("))
            {
                rt.msg = StrHelper.GetMidString(html, "alert('", "');");
                return rt;
            }

            rt.ok = true;
            rt.Data = helper.Cookies;
            return rt;
        }

        /// <summary>
        /// Called only after a fully successful login, so failed attempts never overwrite the
        /// stored settings. The user name is always kept. The password is stored DES-encrypted only
        /// when saving is checked; otherwise it is set to an empty string, which drops any password
        /// saved earlier.
        /// </summary>
        private void SaveUserInfo()
        {
            AppConfig.Instance.userName = txt_user.Text;
            AppConfig.Instance.password = chk_saveUserInfo.Checked ? EncryptHelper.DESEncrypt(txt_password.Text) : "";
            AppConfig.Instance.saveUserInfo = chk_saveUserInfo.Checked;
            AppConfig.Instance.isOem = cbx_isOem.Checked;
            AppConfig.Instance.Save();
        }

        private void btn_resetPassword_Click(object sender, EventArgs e)
        {
            FrmResetPassword resetPassword = new FrmResetPassword();
            resetPassword.ShowDialog();
            resetPassword.Dispose();
        }

        /// <summary>
        /// Always restores the user name and both check boxes, but decrypts the password into its
        /// box only when saving was enabled last time.
        /// </summary>
        private void LocalLogin()
        {
            if (AppConfig.Instance.saveUserInfo)
            {
                this.txt_user.Text = AppConfig.Instance.userName;
                this.txt_password.Text = EncryptHelper.DESDecryp(AppConfig.Instance.password);
                this.chk_saveUserInfo.Checked = AppConfig.Instance.saveUserInfo;
                this.cbx_isOem.Checked = AppConfig.Instance.isOem;
            }
            else
            {
                this.txt_user.Text = AppConfig.Instance.userName;
                this.chk_saveUserInfo.Checked = AppConfig.Instance.saveUserInfo;
                this.cbx_isOem.Checked = AppConfig.Instance.isOem;
            }
        }

        private void FrmLogin_Load(object sender, EventArgs e)
        {
            this.Icon = AppContext.OemInfo.icon;
            // Type 1 gets the charge banner, and every other type gets the free one.
            if (AppContext.UserLoginType == 1)
            {
                pictureBox1.Image = AppContext.OemInfo.barImage_charge;
            }
            else
            {
                pictureBox1.Image = AppContext.OemInfo.barImage_free;
            }
            LocalLogin();
            // For type 1 the login button takes the reset button's slot, the reset button is
            // hidden, and the register button is relabelled as exit; btn_register_Click handles
            // that case.
            if (AppContext.UserLoginType == 1)
            {//vip用户隐藏掉找回密码按钮
                btn_login.Location = btn_resetPassword.Location;
                btn_resetPassword.Visible = false;
                btn_register.Text = "退出";
            }
            if (AppContext.UserLoginType == 0)
            {//如果是普通用户，隐藏掉官网按钮
                cbx_isOem.Visible = true;
                btn_homeUrl.Visible = false;
            }
            else
            {
                cbx_isOem.Visible = false;
                btn_homeUrl.Visible = true;
            }
            // Runs last, so an empty OEM url hides the home button even where the previous branch
            // showed it.
            if (string.IsNullOrEmpty(AppContext.OemInfo.url))
            {
                btn_homeUrl.Visible = false;
            }
        }

        /// <summary>
        /// Logs in in two stages: the web login for cookies, then UserManager.login with a
        /// UserLoginInfo built from the form.
        /// </summary>
        private bool RemoteLogin()
        {
            UserLoginInfo userLoginInfo = new UserLoginInfo();
            userLoginInfo.userType = AppContext.UserLoginType;
            userLoginInfo.userName = txt_user.Text;
            userLoginInfo.password = txt_password.Text;
            userLoginInfo.oemcode = AppContext.OemInfo.id;
            userLoginInfo.firstlogin = true;
            if (AppContext.UserLoginType == 0)
            {// 普通用户
                userLoginInfo.isoem = cbx_isOem.Checked;
            }

            // The OEM flag counts only for type 0, so a box restored as checked for another type
            // is ignored.
            InvokeDataResult<System.Net.CookieContainer> rt = RemoteLogin(txt_user.Text, txt_password.Text, cbx_isOem.Checked && AppContext.UserLoginType==0);
            if (rt.ok)
            {
                IECookieHelper.OpenInIE(rt.Data, AppContext.SERVER_URL + "index.aspx");
                // For example, a type-0 user with the OEM box checked gets users.aspx as the index
                // page, while everyone else gets index.aspx.
                if (cbx_isOem.Checked && AppContext.UserLoginType == 0)
                {
                    AppContext.INDEX_URL = AppContext.SERVER_URL + "users.aspx";
                }
                else
                {
                    AppContext.INDEX_URL = AppContext.SERVER_URL + "index.aspx";
                }
                // If this second login fails, the cookies have already been handed to
                // IECookieHelper and INDEX_URL is already set, yet the method still returns false
                // and the form stays open.
                InvokeDataResult<UserMiniInfo> rtx = UserManager.login(userLoginInfo);
                if (!rtx.ok)
                {
                    MsgUtils.Alert(rtx.msg);
                }
                else
                {
                    AppContext.UserMiniInfo = rtx.Data;
                    AppContext.UserName = userLoginInfo.userName;
                    AppContext.Password = userLoginInfo.password;
                }
                return rtx.ok;
            }
            else
            {
                MsgUtils.Alert(rt.msg);
                return false;
            }
        }

        private void btn_login_Click(object sender, EventArgs e)
        {
            // Both fields must be non-empty before any request is made.
            if (!string.IsNullOrEmpty(txt_user.Text) && !string.IsNullOrEmpty(txt_password.Text))
            {
                if (RemoteLogin())
                {
                    this.SaveUserInfo();
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            else
            {
                MsgUtils.Alert("用户名/密码不能为空!");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void btn_register_Click(object sender, EventArgs e)
        {
            // For type 1 this button only closes the form, so it closes without DialogResult.OK.
            if (AppContext.UserLoginType == 1)
            {//如果是vip用户，那么点击按钮为退出
                this.Close();
                return;
            }
            FrmRegister register = new FrmRegister();
            DialogResult dr = register.ShowDialog();
            register.Dispose();
            // After a registration that returns OK, the fields are filled from AppContext.UserName
            // and AppContext.Password.
            if (dr == DialogResult.OK)
            {
                this.txt_user.Text = AppContext.UserName;
                this.txt_password.Text = AppContext.Password;
            }
        }
    }
}
