/*
 * Dialog that takes an SMS verification code for the user and, for the password-recovery type,
 * submits it to reset the login password. The constructor shows the message type, the send button
 * asks Common.SendVerificationCodeMsg to send a code for that type, and OK passes the typed code
 * to UserManagement.FindLoginPW.
 */
namespace GardeLin.Client.MainPage
{
    using GardeLin.BFLForClient;
    using GardeLin.BFLForClient.GardeLinService;
    using GardeLin.Client.Common;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class doVerificationCode : Form
    {
        private Button buttonCancel;
        private Button buttonOK;
        private Button buttonSendVerification;
        private IContainer components;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label labelMsgTyp;
        private TextBox textBoxVerificationCode;
        private Sys_UserEntity _oUserEntity;
        private string _sMsgType;

        /// <summary>
        /// The type label is set after InitializeComponent, which would otherwise replace it with
        /// the designer placeholder.
        /// </summary>
        public doVerificationCode(Sys_UserEntity oUserEntity, string sMsgType)
        {
            this.InitializeComponent();
            this._oUserEntity = oUserEntity;
            this._sMsgType = sMsgType;
            this.labelMsgTyp.Text = sMsgType;
        }

        /// <summary>
        /// Empty or whitespace input is refused. Only the trimmed type text "找回登录密码" leads to
        /// FindLoginPW; any other type does nothing on OK.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            string sVerificationCode = this.textBoxVerificationCode.Text;
            if (string.IsNullOrEmpty(sVerificationCode.Trim()))
            {
                MessageBox.Show("请输入短信验证码！", "确定", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (this.FsMsgType.Trim() == "找回登录密码")
            {
                this.FindLoginPW(sVerificationCode);
            }
        }

        private void buttonSendVerification_Click(object sender, EventArgs e)
        {
            doMsg BFL = new doMsg();
            // Sends the user's EMailADAccount, ID and the type. ID.Value throws if the user has no
            // ID, and nothing here catches that exception.
            GardeLin.Client.Common.Common.SendVerificationCodeMsg(this.FoUserEntity.EMailADAccount, this.FoUserEntity.ID.Value, this._sMsgType);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// On success DialogResult becomes OK, which closes the modal dialog for the caller. On
        /// failure the server's error text is shown and the dialog stays open for another try;
        /// Cancel closes it through that button's DialogResult.
        /// </summary>
        private void FindLoginPW(string sVerificationCode)
        {
            string sErrMsg = "";
            UserManagement DataApi = new UserManagement();
            if (DataApi.FindLoginPW(this.FoUserEntity.ID.ToString(), this.FoUserEntity.EMailADAccount, sVerificationCode, out sErrMsg))
            {
                MessageBox.Show("系统已重新帮您设置了登录密码并发送到您的邮箱中，请查收，重新登录系统后请修改密码！", "确定", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                base.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show(sErrMsg, "确定", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(doVerificationCode));
            this.label1 = new Label();
            this.labelMsgTyp = new Label();
            this.label3 = new Label();
            this.textBoxVerificationCode = new TextBox();
            this.buttonOK = new Button();
            this.buttonSendVerification = new Button();
            this.buttonCancel = new Button();
            this.label4 = new Label();
            this.label2 = new Label();
            this.label5 = new Label();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x40, 6);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x2b, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "类型：";
            this.labelMsgTyp.AutoSize = true;
            this.labelMsgTyp.Location = new Point(0x66, 6);
            this.labelMsgTyp.Name = "labelMsgTyp";
            this.labelMsgTyp.Size = new Size(0x22, 13);
            this.labelMsgTyp.TabIndex = 1;
            this.labelMsgTyp.Text = "类型:";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(1, 0x1d);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x6a, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = " 输入短信验证码：";
            this.textBoxVerificationCode.Location = new Point(0x69, 0x19);
            this.textBoxVerificationCode.Name = "textBoxVerificationCode";
            this.textBoxVerificationCode.Size = new Size(0x95, 20);
            this.textBoxVerificationCode.TabIndex = 3;
            this.buttonOK.Location = new Point(0x5d, 0x33);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(0x4b, 0x17);
            this.buttonOK.TabIndex = 4;
            this.buttonOK.Text = "确定";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            this.buttonSendVerification.Location = new Point(7, 0x33);
            this.buttonSendVerification.Name = "buttonSendVerification";
            this.buttonSendVerification.Size = new Size(0x4b, 0x17);
            this.buttonSendVerification.TabIndex = 5;
            this.buttonSendVerification.Text = "发送验证码";
            this.buttonSendVerification.UseVisualStyleBackColor = true;
            this.buttonSendVerification.Click += new EventHandler(this.buttonSendVerification_Click);
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(0xb5, 0x33);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(0x4b, 0x17);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "取消";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.ForeColor = Color.Red;
            this.label4.Location = new Point(2, 0x60);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x108, 0x2c);
            this.label4.TabIndex = 7;
            this.label4.Text = "1、点击“发送验证码”，您在系统中设置的手机将收到验证码，然后在输入框中输入手机验证码。点确定";
            this.label2.AutoSize = true;
            this.label2.ForeColor = Color.Red;
            this.label2.Location = new Point(4, 140);
            this.label2.MaximumSize = new Size(0xcd, 13);
            this.label2.MinimumSize = new Size(0xcd, 13);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0xcd, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "2、每天可免费发送三条短信验证码。";
            this.label5.AutoSize = true;
            this.label5.ForeColor = Color.Red;
            this.label5.Location = new Point(4, 0x4f);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x22, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "备注:";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(266, 0x9e);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.buttonCancel);
            base.Controls.Add(this.buttonSendVerification);
            base.Controls.Add(this.buttonOK);
            base.Controls.Add(this.textBoxVerificationCode);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.labelMsgTyp);
            base.Controls.Add(this.label1);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            this.MaximumSize = new Size(274, 0xc4);
            base.MinimizeBox = false;
            this.MinimumSize = new Size(274, 0xc4);
            base.Name = "doVerificationCode";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "短信验证";
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public Sys_UserEntity FoUserEntity
        {
            get
            {
                return this._oUserEntity;
            }
            set
            {
                this._oUserEntity = value;
            }
        }

        public string FsMsgType
        {
            get
            {
                return this._sMsgType;
            }
            set
            {
                this._sMsgType = value;
            }
        }
    }
}
