namespace GardeLin.Client.MainPage
{
    partial class doVerificationCodeAndInformation
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(doVerificationCodeAndInformation));
            this.label1 = new System.Windows.Forms.Label();
            this.labelMsgTyp = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxEmail = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxVerificationCode = new System.Windows.Forms.TextBox();
            this.buttonSendVerification = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(40, 10);
            this.label1.TabIndex = 0;
            this.label1.Text = "类型：";
            this.label1.Name = "label1";
            // 
            // labelMsgTyp
            // 
            this.labelMsgTyp.AutoSize = true;
            this.labelMsgTyp.Location = new System.Drawing.Point(104, 10);
            this.labelMsgTyp.TabIndex = 1;
            this.labelMsgTyp.Text = "";
            this.labelMsgTyp.Name = "labelMsgTyp";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 36);
            this.label2.TabIndex = 2;
            this.label2.Text = "E-Mail 账号：";
            this.label2.Name = "label2";
            // 
            // textBoxEmail
            // 
            this.textBoxEmail.Location = new System.Drawing.Point(104, 33);
            this.textBoxEmail.Size = new System.Drawing.Size(170, 20);
            this.textBoxEmail.TabIndex = 3;
            this.textBoxEmail.Name = "textBoxEmail";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(22, 64);
            this.label3.TabIndex = 4;
            this.label3.Text = "邮件验证码：";
            this.label3.Name = "label3";
            // 
            // textBoxVerificationCode
            // 
            this.textBoxVerificationCode.Location = new System.Drawing.Point(104, 61);
            this.textBoxVerificationCode.Size = new System.Drawing.Size(170, 20);
            this.textBoxVerificationCode.TabIndex = 5;
            this.textBoxVerificationCode.Name = "textBoxVerificationCode";
            // 
            // buttonSendVerification
            // 
            this.buttonSendVerification.Location = new System.Drawing.Point(20, 92);
            this.buttonSendVerification.Size = new System.Drawing.Size(80, 23);
            this.buttonSendVerification.TabIndex = 6;
            this.buttonSendVerification.Text = "发送验证码";
            this.buttonSendVerification.UseVisualStyleBackColor = true;
            this.buttonSendVerification.Name = "buttonSendVerification";
            this.buttonSendVerification.Click += new System.EventHandler(this.buttonSendVerification_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(110, 92);
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 7;
            this.buttonOK.Text = "确定";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(195, 92);
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.TabIndex = 8;
            this.buttonCancel.Text = "取消";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Name = "buttonCancel";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 126);
            this.label4.Size = new System.Drawing.Size(270, 40);
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.TabIndex = 9;
            this.label4.Text = "备注：点击“发送验证码”，验证码将发到该账号的邮箱，在输入框中输入邮件中的验证码后点确定。";
            this.label4.Name = "label4";
            // 
            // doVerificationCodeAndInformation
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(290, 172);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonSendVerification);
            this.Controls.Add(this.textBoxVerificationCode);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxEmail);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelMsgTyp);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "doVerificationCodeAndInformation";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "邮件验证";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelMsgTyp;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxEmail;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxVerificationCode;
        private System.Windows.Forms.Button buttonSendVerification;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label label4;
    }
}
