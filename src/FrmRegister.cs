/*
 * Registers a new account: login name, password twice, and a security question with its answer.
 * On OK the fields are checked in FrmResetPassword's order: all filled, then both passwords match,
 * then the length. Only then does it call UserManager.register; on success the new name and password
 * go to AppContext for the login window and the dialog closes with OK, otherwise it shows the
 * returned message and stays open.
 */
using Obritix.Utility;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using MutualClickClient.Model;
using MutualClickClient.Output;
using MutualClickClient.Server;

namespace MutualClickClient
{
    /// <summary>
    /// 注册
    /// </summary>
    public class FrmRegister : KryptonForm
    {
        private IContainer components;
        private KryptonLabel lblLoginName;
        private KryptonLabel lblPassword;
        private KryptonLabel lblConfirmPassword;
        private KryptonLabel lblMbQuestion;
        private KryptonLabel lblMbAnswer;
        private KryptonTextBox txt_loginName;
        private KryptonTextBox txt_password;
        /// <summary>
        /// This box is only compared with txt_password, and its own text is never sent.
        /// </summary>
        private KryptonTextBox txt_password2;
        /// <summary>
        /// The user writes their own question here, and it is sent exactly as typed.
        /// </summary>
        private KryptonTextBox txt_mbQuestion;
        private KryptonTextBox txt_mbAnswer;
        private KryptonButton btn_cancel;
        private KryptonButton btn_ok;

        public FrmRegister()
        {
            // InitializeComponent wires btn_ok's Click to Register, makes Enter press OK, and
            // makes Esc press Cancel.
            InitializeComponent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        void InitializeComponent()
        {
            this.lblLoginName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblPassword = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblConfirmPassword = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblMbQuestion = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblMbAnswer = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txt_loginName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txt_password = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txt_password2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txt_mbQuestion = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txt_mbAnswer = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btn_cancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_ok = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            base.SuspendLayout();
            //
            // loginName
            //
            this.lblLoginName.Location = new System.Drawing.Point(24, 12);
            this.lblLoginName.Name = "lblLoginName";
            this.lblLoginName.Size = new System.Drawing.Size(51, 20);
            this.lblLoginName.Values.Text = "用户名:";
            //
            // password
            //
            this.lblPassword.Location = new System.Drawing.Point(36, 46);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(39, 20);
            this.lblPassword.Values.Text = "密码:";
            //
            // confirmPassword
            //
            this.lblConfirmPassword.Location = new System.Drawing.Point(12, 80);
            this.lblConfirmPassword.Name = "lblConfirmPassword";
            this.lblConfirmPassword.Size = new System.Drawing.Size(63, 20);
            this.lblConfirmPassword.Values.Text = "确认密码:";
            //
            // MBQuestion
            //
            this.lblMbQuestion.Location = new System.Drawing.Point(12, 114);
            this.lblMbQuestion.Name = "lblMbQuestion";
            this.lblMbQuestion.Size = new System.Drawing.Size(63, 20);
            this.lblMbQuestion.Values.Text = "密保问题:";
            //
            // MBAnswer
            //
            this.lblMbAnswer.Location = new System.Drawing.Point(12, 148);
            this.lblMbAnswer.Name = "lblMbAnswer";
            this.lblMbAnswer.Size = new System.Drawing.Size(63, 20);
            this.lblMbAnswer.Values.Text = "密保答案:";
            //
            // txt_loginName
            //
            this.txt_loginName.Location = new System.Drawing.Point(81, 12);
            this.txt_loginName.Name = "txt_loginName";
            this.txt_loginName.Size = new System.Drawing.Size(308, 20);
            this.txt_loginName.TabIndex = 0;
            //
            // txt_password
            //
            this.txt_password.Location = new System.Drawing.Point(81, 46);
            this.txt_password.Name = "txt_password";
            this.txt_password.PasswordChar = '●';
            this.txt_password.Size = new System.Drawing.Size(308, 20);
            this.txt_password.TabIndex = 1;
            //
            // txt_password2
            //
            this.txt_password2.Location = new System.Drawing.Point(81, 80);
            this.txt_password2.Name = "txt_password2";
            this.txt_password2.PasswordChar = '●';
            this.txt_password2.Size = new System.Drawing.Size(308, 20);
            this.txt_password2.TabIndex = 2;
            //
            // txt_mbQuestion
            //
            this.txt_mbQuestion.Location = new System.Drawing.Point(81, 114);
            this.txt_mbQuestion.Name = "txt_mbQuestion";
            this.txt_mbQuestion.Size = new System.Drawing.Size(308, 20);
            this.txt_mbQuestion.TabIndex = 3;
            //
            // txt_mbAnswer
            //
            this.txt_mbAnswer.Location = new System.Drawing.Point(81, 148);
            this.txt_mbAnswer.Name = "txt_mbAnswer";
            this.txt_mbAnswer.Size = new System.Drawing.Size(308, 20);
            this.txt_mbAnswer.TabIndex = 4;
            //
            // btn_cancel
            //
            this.btn_cancel.DialogResult = DialogResult.Cancel;
            this.btn_cancel.Location = new System.Drawing.Point(299, 183);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(90, 25);
            this.btn_cancel.TabIndex = 6;
            this.btn_cancel.Values.Text = "取消";
            //
            // btn_ok
            //
            this.btn_ok.Location = new System.Drawing.Point(203, 183);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(90, 25);
            this.btn_ok.TabIndex = 5;
            this.btn_ok.Values.Text = "确定";
            this.btn_ok.Click += new EventHandler(this.btn_ok_Click);
            //
            // Register
            //
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.AcceptButton = this.btn_ok;
            this.CancelButton = this.btn_cancel;
            base.ClientSize = new System.Drawing.Size(401, 223);
            base.Controls.Add(this.btn_ok);
            base.Controls.Add(this.btn_cancel);
            base.Controls.Add(this.txt_mbAnswer);
            base.Controls.Add(this.txt_mbQuestion);
            base.Controls.Add(this.txt_password2);
            base.Controls.Add(this.txt_password);
            base.Controls.Add(this.txt_loginName);
            base.Controls.Add(this.lblMbAnswer);
            base.Controls.Add(this.lblMbQuestion);
            base.Controls.Add(this.lblConfirmPassword);
            base.Controls.Add(this.lblPassword);
            base.Controls.Add(this.lblLoginName);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FrmRegister";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "注册";
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        //确定
        void btn_ok_Click(object sender, EventArgs e)
        {
            Register();
        }

        /// <summary>
        /// 验证参数并调用接口
        /// </summary>
        void Register()
        {
            M_T_User user = new M_T_User();
            // Only the login name is trimmed. The password, question and answer are sent as typed,
            // so a password of six spaces passes both the filled check and the length check.
            user.LoginName = txt_loginName.Text.Trim();
            user.Password = txt_password.Text;
            user.MbQuestion = txt_mbQuestion.Text;
            user.MbAnswer = txt_mbAnswer.Text;
            // Text boxes give an empty string rather than null, so Length can be read without a
            // null check.
            if (user.LoginName.Length == 0 || user.Password.Length == 0 || user.MbQuestion.Length == 0 || user.MbAnswer.Length == 0)
            {
                MsgUtils.Alert("填写所有信息.");
            }
            else if (txt_password2.Text != txt_password.Text)
            {
                MsgUtils.Alert("两次输入的密码不一致.");
            }
            else if (user.Password.Length < 6)
            {
                // Length counts characters: "abc12" (5) is refused and "abc123" (6) passes.
                MsgUtils.Alert("新密码长度不能少于6位.");
            }
            else
            {
                // The call returns only after the server's reply has been read and parsed, so the
                // window waits on the network meanwhile.
                InvokeResult result = UserManager.register(user);
                if (result.ok)
                {
                    AppContext.UserName = user.LoginName;
                    AppContext.Password = user.Password;
                    // Setting DialogResult lets the caller of ShowDialog see OK. The Cancel button
                    // and Esc give Cancel instead.
                    this.DialogResult = DialogResult.OK;
                    base.Close();
                }
                else
                {
                    // The msg shown here comes from the server's reply. The fields keep their text
                    // so the user can correct them and press OK again.
                    MsgUtils.Alert(result.msg);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
