/*
 * Shows a login dialog that checks the entered credentials with Server.UserManager.login and, on
 * success, stores the user in AppContext and saves the entered values to AppConfig. On load it
 * refills the fields from AppConfig when saving was enabled. It also adapts the controls to
 * AppContext.UserLoginType: type 1 hides password reset and turns the register button into a way
 * to close the form, and only type 0 shows the OEM checkbox. A successful login sets DialogResult
 * to OK before closing, so a caller of ShowDialog can tell success apart from a plain close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Obritix.Utility;
using MutualClickClient.Input;

namespace MutualClickClient
{
    public class FrmLogin2 : KryptonForm
    {
        private System.ComponentModel.IContainer components;
        private KryptonLabel label1;
        private KryptonLabel label2;
        private KryptonTextBox txt_user;
        private KryptonTextBox txt_password;
        private KryptonButton btn_login;
        private KryptonCheckBox chk_saveUserInfo;
        private KryptonButton btn_resetPassword;
        private KryptonButton btn_register;
        private KryptonCheckBox cbx_isOem;
        private FlowLayoutPanel pnl_buttons;
        public FrmLogin2()
        {
            InitializeComponent();
        }

        void LinkViewClicked(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(AppContext.OemInfo.url);
        }

        /// <summary>
        /// 保存用户信息
        /// </summary>
        private void saveUserInfo()
        {

            AppConfig.Instance.userName = txt_user.Text;
            // The password is stored DES-encrypted only when saving is checked; otherwise an empty
            // string replaces any earlier saved one, while the user name is stored either way.
            AppConfig.Instance.password = chk_saveUserInfo.Checked ? EncryptHelper.DESEncrypt(txt_password.Text) : "";
            AppConfig.Instance.saveUserInfo = chk_saveUserInfo.Checked;
            AppConfig.Instance.isOem = cbx_isOem.Checked;
            AppConfig.Instance.Save();
        }

        void btn_resetPassword_Click(object sender, EventArgs e)
        {
            FrmResetPassword form2 = new FrmResetPassword();
            form2.ShowDialog();
            form2.Dispose();
        }

        /// <summary>
        /// 读取用户信息
        /// </summary>
        private void ReadUserInfo()
        {
            // Nothing is restored unless saving was enabled last time, so the fields and both
            // checkboxes keep their designer defaults.
            if (AppConfig.Instance.saveUserInfo)
            {
                txt_user.Text = AppConfig.Instance.userName;
                txt_password.Text = EncryptHelper.DESDecryp(AppConfig.Instance.password);
                chk_saveUserInfo.Checked = AppConfig.Instance.saveUserInfo;
                cbx_isOem.Checked = AppConfig.Instance.isOem;
            }
        }

        void FrmLogin_Load(object sender, EventArgs e)
        {

            this.Icon = AppContext.OemInfo.icon;
            //上次登录保存的账号密码
            ReadUserInfo();

            //如果是建立账户
            if (AppContext.UserLoginType == 1)
            {
                // In account-creation mode, btn_createAccount_Click closes the form instead of
                // opening registration.
                this.btn_login.Location = this.btn_resetPassword.Location;
                this.btn_resetPassword.Visible = false;
                this.btn_register.Text = "退出";
            }
            if (AppContext.UserLoginType == 0)
            {
                this.cbx_isOem.Visible = true;
            }
            else
            {
                this.cbx_isOem.Visible = false;
            }
        }

        private bool login()
        {
            UserLoginInfo loginInfo = new UserLoginInfo();
            loginInfo.userType = AppContext.UserLoginType; //登录类型
            loginInfo.userName = txt_user.Text;
            loginInfo.password = txt_password.Text;
            loginInfo.oemcode = AppContext.OemInfo.key;

            loginInfo.firstlogin = true;
            // isoem is only sent for type 0, the only type for which the checkbox is shown in
            // FrmLogin_Load.
            if (AppContext.UserLoginType == 0)
            {
                loginInfo.isoem = this.cbx_isOem.Checked;
            }
            Output.InvokeDataResult<Output.UserMiniInfo> output = Server.UserManager.login(loginInfo);

            // On failure the server message is shown and AppContext is left unchanged; the user
            // name and password go into AppContext only on success.
            if (!output.ok)
            {
                MsgUtils.Alert(output.msg);
            }
            else
            {
                AppContext.UserMiniInfo = output.Data;
                AppContext.UserName = loginInfo.userName;
                AppContext.Password = loginInfo.password;
            }
            return output.ok;
        }

        void btn_login_Click(object sender, EventArgs e)
        {
            if (login())
            {
                // Settings are saved only after a successful login, so a failed attempt never
                // overwrites the stored credentials.
                saveUserInfo();
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        void btn_createAccount_Click(object sender, EventArgs e)
        {
            if (AppContext.UserLoginType == 1)
            {
                // This close does not set DialogResult to OK, so the caller sees it as a cancel
                // rather than a login.
                this.Close();
            }
            else
            {
                FrmRegister reg = new FrmRegister();
                var result = reg.ShowDialog();
                reg.Dispose();
                // The fields are refilled from AppContext.UserName and Password only when the
                // register dialog returns OK; any other result leaves them as typed.
                if (result == DialogResult.OK)
                {
                    this.txt_user.Text = AppContext.UserName;
                    this.txt_password.Text = AppContext.Password;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// pnl_buttons flows right to left, so btn_login, added first, sits at the right end, with
        /// register and reset to its left.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.label2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txt_user = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txt_password = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btn_register = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.chk_saveUserInfo = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.btn_resetPassword = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_login = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.cbx_isOem = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.pnl_buttons = new System.Windows.Forms.FlowLayoutPanel();
            this.pnl_buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 7);
            this.label1.Name = "kryptonLabel1";
            this.label1.Size = new System.Drawing.Size(55, 18);
            this.label1.TabIndex = 0;
            this.label1.Values.Text = "用户名:";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(21, 36);
            this.label2.Name = "kryptonLabel2";
            this.label2.Size = new System.Drawing.Size(41, 18);
            this.label2.TabIndex = 0;
            this.label2.Values.Text = "密码:";
            // 
            // txt_user
            // 
            this.txt_user.Location = new System.Drawing.Point(65, 7);
            this.txt_user.Name = "txt_user";
            this.txt_user.Size = new System.Drawing.Size(242, 21);
            this.txt_user.TabIndex = 0;
            // 
            // txt_password
            // 
            this.txt_password.Location = new System.Drawing.Point(65, 35);
            this.txt_password.Name = "txt_password";
            this.txt_password.PasswordChar = '●';
            this.txt_password.Size = new System.Drawing.Size(242, 21);
            this.txt_password.TabIndex = 1;
            // 
            // btn_register
            // 
            this.btn_register.Location = new System.Drawing.Point(179, 3);
            this.btn_register.Name = "btn_register";
            this.btn_register.Size = new System.Drawing.Size(80, 25);
            this.btn_register.TabIndex = 6;
            this.btn_register.Values.Text = "注册(...)";
            this.btn_register.Click += new System.EventHandler(this.btn_createAccount_Click);
            // 
            // chk_saveUserInfo
            // 
            this.chk_saveUserInfo.Location = new System.Drawing.Point(64, 63);
            this.chk_saveUserInfo.Name = "chk_saveUserInfo";
            this.chk_saveUserInfo.Size = new System.Drawing.Size(78, 18);
            this.chk_saveUserInfo.TabIndex = 2;
            this.chk_saveUserInfo.Values.Text = "保存密码";
            // 
            // btn_resetPassword
            // 
            this.btn_resetPassword.Location = new System.Drawing.Point(93, 3);
            this.btn_resetPassword.Name = "btn_resetPassword";
            this.btn_resetPassword.Size = new System.Drawing.Size(80, 25);
            this.btn_resetPassword.TabIndex = 4;
            this.btn_resetPassword.Values.Text = "忘记密码?";
            this.btn_resetPassword.Click += new System.EventHandler(this.btn_resetPassword_Click);
            // 
            // btn_login
            // 
            this.btn_login.Location = new System.Drawing.Point(265, 3);
            this.btn_login.Name = "btn_login";
            this.btn_login.Size = new System.Drawing.Size(80, 25);
            this.btn_login.TabIndex = 3;
            this.btn_login.Values.Text = "登录";
            this.btn_login.Click += new System.EventHandler(this.btn_login_Click);
            // 
            // cbx_isOem
            // 
            this.cbx_isOem.Location = new System.Drawing.Point(144, 63);
            this.cbx_isOem.Name = "cbx_isOem";
            this.cbx_isOem.Size = new System.Drawing.Size(64, 18);
            this.cbx_isOem.TabIndex = 7;
            this.cbx_isOem.Values.Text = "代理商";
            // 
            // pnl_buttons
            // 
            this.pnl_buttons.Controls.Add(this.btn_login);
            this.pnl_buttons.Controls.Add(this.btn_register);
            this.pnl_buttons.Controls.Add(this.btn_resetPassword);
            this.pnl_buttons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pnl_buttons.Location = new System.Drawing.Point(-44, 94);
            this.pnl_buttons.Name = "pnl_buttons";
            this.pnl_buttons.Size = new System.Drawing.Size(348, 37);
            this.pnl_buttons.TabIndex = 8;
            // 
            // FrmLogin2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(330, 138);
            this.Controls.Add(this.pnl_buttons);
            this.Controls.Add(this.cbx_isOem);
            this.Controls.Add(this.chk_saveUserInfo);
            this.Controls.Add(this.txt_password);
            this.Controls.Add(this.txt_user);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Location = new System.Drawing.Point(123, 64);
            this.MaximizeBox = false;
            this.Name = "FrmLogin2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "登录";
            this.Load += new System.EventHandler(this.FrmLogin_Load);
            this.pnl_buttons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
