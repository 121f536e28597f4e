/*
 * Lets a user who forgot a password reset it by answering the account's security question. When
 * the name box loses focus, or the link is clicked, the form asks UserManager for that account's
 * question and shows it in a read-only box. On OK the fields are packed into a ResetPasswordInfo
 * and checked in order: all filled, then both passwords match, then the length. Only then does it
 * call UserManager.resetPassword, closing on success and otherwise showing the returned message.
 */
using Obritix.Utility;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using MutualClickClient.Output;
using MutualClickClient.Server;
using MutualClickClient.Input;

namespace MutualClickClient
{
    /// <summary>
    /// 修改用户(密码)
    /// </summary>
    public class FrmResetPassword : KryptonForm
    {
        private IContainer components;
        private KryptonLabel lblUserName;
        private KryptonLabel lblMbQuestion;
        private KryptonLabel lblMbAnswer;
        private KryptonLabel lblNewPassword;
        private KryptonTextBox txt_userName;
        private KryptonTextBox txt_mbQuestion;
        private KryptonTextBox txt_mbAnswer;
        private KryptonTextBox txt_newPassword;
        private KryptonButton btn_cancel;
        private KryptonButton btn_ok;
        private KryptonLinkLabel lnk_getMbQuestion;
        private KryptonLabel lblConfirmPassword;
        private KryptonTextBox txt_newPassword2;

        public FrmResetPassword()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        void InitializeComponent()
        {
            this.lblUserName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblMbQuestion = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblMbAnswer = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblNewPassword = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txt_userName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txt_mbQuestion = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txt_mbAnswer = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txt_newPassword = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btn_cancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_ok = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lnk_getMbQuestion = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lblConfirmPassword = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txt_newPassword2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            base.SuspendLayout();
            //
            // userName
            //
            this.lblUserName.Location = new System.Drawing.Point(24, 12);
            this.lblUserName.Name = "kryptonLabel1";
            this.lblUserName.Size = new System.Drawing.Size(0x33, 20);
            this.lblUserName.TabIndex = 0;
            this.lblUserName.Values.Text = "用户名:";
            //
            // MBQuestion
            //
            this.lblMbQuestion.Location = new System.Drawing.Point(12, 0x2e);
            this.lblMbQuestion.Name = "kryptonLabel2";
            this.lblMbQuestion.Size = new System.Drawing.Size(0x3f, 20);
            this.lblMbQuestion.TabIndex = 0;
            this.lblMbQuestion.Values.Text = "密保问题:";
            //
            // MBAnswer
            //
            this.lblMbAnswer.Location = new System.Drawing.Point(12, 80);
            this.lblMbAnswer.Name = "kryptonLabel3";
            this.lblMbAnswer.Size = new System.Drawing.Size(0x3f, 20);
            this.lblMbAnswer.TabIndex = 0;
            this.lblMbAnswer.Values.Text = "密保答案:";
            //
            // newPassword
            //
            this.lblNewPassword.Location = new System.Drawing.Point(24, 0x72);
            this.lblNewPassword.Name = "kryptonLabel4";
            this.lblNewPassword.Size = new System.Drawing.Size(0x33, 20);
            this.lblNewPassword.TabIndex = 0;
            this.lblNewPassword.Values.Text = "新密码:";
            //
            // txt_userName
            //
            this.txt_userName.Location = new System.Drawing.Point(0x51, 12);
            this.txt_userName.Name = "txt_userName";
            this.txt_userName.Size = new System.Drawing.Size(0xd3, 20);
            this.txt_userName.TabIndex = 0;  
            this.txt_userName.Validated += new EventHandler(this.txt_userName_Validated);
            // 
            // txt_mbQuestion
            //
            this.txt_mbQuestion.Enabled = false;
            this.txt_mbQuestion.Location = new System.Drawing.Point(0x51, 0x2e);
            this.txt_mbQuestion.Name = "txt_mbQuestion";
            this.txt_mbQuestion.ReadOnly = true;
            this.txt_mbQuestion.Size = new System.Drawing.Size(0x134, 20);
            this.txt_mbQuestion.TabIndex = 1;
            //
            // txt_mbAnswer
            // 
            this.txt_mbAnswer.Location = new System.Drawing.Point(0x51, 80);
            this.txt_mbAnswer.Name = "txt_mbAnswer";
            this.txt_mbAnswer.Size = new System.Drawing.Size(0x134, 20);
            this.txt_mbAnswer.TabIndex = 2;
            // 
            // txt_newPassword
            //
            this.txt_newPassword.Location = new System.Drawing.Point(0x51, 0x72);
            this.txt_newPassword.Name = "txt_newPassword";
            this.txt_newPassword.PasswordChar = '●';
            this.txt_newPassword.Size = new System.Drawing.Size(0x134, 20);
            this.txt_newPassword.TabIndex = 3;
            //
            // btn_cancel
            //
            this.btn_cancel.DialogResult = DialogResult.Cancel;
            this.btn_cancel.Location = new System.Drawing.Point(0x12b, 0xb7);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(90, 25);
            this.btn_cancel.TabIndex = 6;
            this.btn_cancel.Values.Text = "取消";
            //
            // btn_ok
            //
            this.btn_ok.Location = new System.Drawing.Point(0xcb, 0xb7);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(90, 25);
            this.btn_ok.TabIndex = 5;
            this.btn_ok.Values.Text = "确定";
            this.btn_ok.Click += new EventHandler(this.btn_ok_Click);
            // 
            // lnk_getMbQuestion
            //
            this.lnk_getMbQuestion.Location = new System.Drawing.Point(0x12b, 12);
            this.lnk_getMbQuestion.Name = "lnk_getMbQuestion";
            this.lnk_getMbQuestion.Size = new System.Drawing.Size(0x55, 20);
            this.lnk_getMbQuestion.TabIndex = 7;
            this.lnk_getMbQuestion.Values.Text = "获取密保问题";
            this.lnk_getMbQuestion.LinkClicked += new EventHandler(this.lnk_getMbQuestion_LinkClicked);
            //
            // confirmPassword
            //
            this.lblConfirmPassword.Location = new System.Drawing.Point(12, 0x94);
            this.lblConfirmPassword.Name = "kryptonLabel5";
            this.lblConfirmPassword.Size = new System.Drawing.Size(0x3f, 20);
            this.lblConfirmPassword.TabIndex = 0;
            this.lblConfirmPassword.Values.Text = "确认密码:";
            // 
            // txt_newPassword2
            // 
            this.txt_newPassword2.Location = new System.Drawing.Point(0x51, 0x94);
            this.txt_newPassword2.Name = "txt_newPassword2";
            this.txt_newPassword2.PasswordChar = '●';
            this.txt_newPassword2.Size = new System.Drawing.Size(0x134, 20);
            this.txt_newPassword2.TabIndex = 4;
            //  
            // ResetPassword
            // 
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btn_cancel;
            base.ClientSize = new System.Drawing.Size(0x191, 0xdf);
            base.Controls.Add(this.lnk_getMbQuestion);
            base.Controls.Add(this.btn_ok);
            base.Controls.Add(this.btn_cancel);
            base.Controls.Add(this.txt_newPassword2);
            base.Controls.Add(this.txt_newPassword);
            base.Controls.Add(this.txt_mbAnswer);
            base.Controls.Add(this.txt_mbQuestion);
            base.Controls.Add(this.lblConfirmPassword);
            base.Controls.Add(this.txt_userName);
            base.Controls.Add(this.lblNewPassword);
            base.Controls.Add(this.lblMbAnswer);
            base.Controls.Add(this.lblMbQuestion);
            base.Controls.Add(this.lblUserName);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.HelpButton = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FrmResetPassword";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "`忘记密码-重置";
            this.Load += new EventHandler(this.FrmResetPassword_Load);
            base.ResumeLayout(false);
            base.PerformLayout();

        }

        //确定
        void btn_ok_Click(object sender, EventArgs e)
        {
            ResetPassword();
        }
        /// <summary>
        /// 验证参数并调用接口
        /// </summary>
        void ResetPassword()
        {
            ResetPasswordInfo info = new ResetPasswordInfo();
            info.userName = txt_userName.Text.Trim();
            // The question box is read-only, so it holds text only after a fetch succeeds; until
            // then the "fill everything" check fails.
            info.mbQuestion = txt_mbQuestion.Text;
            info.mbAnswer = txt_mbAnswer.Text;
            info.newPassword = txt_newPassword.Text;
            // Only the user name is trimmed, so an answer or password made only of spaces still
            // counts as filled.
            if (info.userName.Trim().Length != 0 && info.mbQuestion.Length != 0 && info.newPassword.Length != 0 && info.mbAnswer.Length != 0)
            {
                if (txt_newPassword2.Text != txt_newPassword.Text)
                {
                    MsgUtils.Alert("两次输入的密码不一致.");
                }
                else
                {
                    // Length counts raw characters: "abc12" (5) is rejected, "abc123" (6) passes.
                    if (info.newPassword.Length < 6)
                    {
                        MsgUtils.Alert("新密码长度不能少于6位.");
                    }
                    else
                    {
                        InvokeResult result = UserManager.resetPassword(info);
                        if (result.ok)
                        {
                            MsgUtils.Alert("新密码设置成功.");
                            base.Close();
                        }
                        else
                        {
                            // On failure the dialog stays open with the inputs kept, so the user
                            // can correct them and retry.
                            MsgUtils.Alert(result.msg);
                        }
                    }
                }
            }
            else
            {
                MsgUtils.Alert("填写所有信息.");
            }
        }

        //获取密保
        void lnk_getMbQuestion_LinkClicked(object sender, EventArgs e)
        {
            LoadMbQuestion();
        }

        void LoadMbQuestion()
        {
            // A blank name returns silently with no alert, and any previously shown question stays
            // in the box.
            if (txt_userName.Text.Trim().Length != 0)
            {
                InvokeResult result = UserManager.getMbQuestion(txt_userName.Text);
                if (result.ok)
                {
                    // On success the result's msg carries the question text itself, not a status
                    // message.
                    txt_mbQuestion.Text = result.msg;
                }
                else
                {
                    MsgUtils.Alert(result.msg);
                }
            }
        }

        /// <summary>
        /// Fires when focus leaves the name box, so tabbing out fetches the question without using
        /// the link.
        /// </summary>
        void txt_userName_Validated(object sender, EventArgs e)
        {
            LoadMbQuestion();
        }

        //载入事件
        void FrmResetPassword_Load(object sender, EventArgs e)
        {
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
