namespace GardeLin.Client.MainPage
{
    partial class Register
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Register));
            this.groupBoxAccount = new System.Windows.Forms.GroupBox();
            this.labelEmail = new System.Windows.Forms.Label();
            this.textBoxEmail = new System.Windows.Forms.TextBox();
            this.buttonCheck = new System.Windows.Forms.Button();
            this.labelPassword = new System.Windows.Forms.Label();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.labelPassword2 = new System.Windows.Forms.Label();
            this.textBoxPassword2 = new System.Windows.Forms.TextBox();
            this.labelTradePassword = new System.Windows.Forms.Label();
            this.textBoxTradePassword = new System.Windows.Forms.TextBox();
            this.labelTradePassword2 = new System.Windows.Forms.Label();
            this.textBoxTradePassword2 = new System.Windows.Forms.TextBox();
            this.groupBoxContact = new System.Windows.Forms.GroupBox();
            this.labelUserName = new System.Windows.Forms.Label();
            this.textBoxUserName = new System.Windows.Forms.TextBox();
            this.labelMobilePhone = new System.Windows.Forms.Label();
            this.textBoxMobilePhone = new System.Windows.Forms.TextBox();
            this.labelQQ = new System.Windows.Forms.Label();
            this.textBoxQQ = new System.Windows.Forms.TextBox();
            this.labelSpreadUserNumber = new System.Windows.Forms.Label();
            this.textBoxSpreadUserNumber = new System.Windows.Forms.TextBox();
            this.labelSpreadUserName = new System.Windows.Forms.Label();
            this.buttonRegister = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxAccount.SuspendLayout();
            this.groupBoxContact.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxAccount
            // 
            this.groupBoxAccount.Controls.Add(this.textBoxTradePassword2);
            this.groupBoxAccount.Controls.Add(this.labelTradePassword2);
            this.groupBoxAccount.Controls.Add(this.textBoxTradePassword);
            this.groupBoxAccount.Controls.Add(this.labelTradePassword);
            this.groupBoxAccount.Controls.Add(this.textBoxPassword2);
            this.groupBoxAccount.Controls.Add(this.labelPassword2);
            this.groupBoxAccount.Controls.Add(this.textBoxPassword);
            this.groupBoxAccount.Controls.Add(this.labelPassword);
            this.groupBoxAccount.Controls.Add(this.buttonCheck);
            this.groupBoxAccount.Controls.Add(this.textBoxEmail);
            this.groupBoxAccount.Controls.Add(this.labelEmail);
            this.groupBoxAccount.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxAccount.Location = new System.Drawing.Point(8, 8);
            this.groupBoxAccount.Size = new System.Drawing.Size(344, 162);
            this.groupBoxAccount.TabIndex = 0;
            this.groupBoxAccount.TabStop = false;
            this.groupBoxAccount.Text = "账户信息";
            this.groupBoxAccount.Name = "groupBoxAccount";
            // 
            // labelEmail
            // 
            this.labelEmail.AutoSize = true;
            this.labelEmail.Location = new System.Drawing.Point(14, 25);
            this.labelEmail.TabIndex = 0;
            this.labelEmail.Text = "E-Mail 账号：";
            this.labelEmail.Name = "labelEmail";
            // 
            // textBoxEmail
            // 
            this.textBoxEmail.Location = new System.Drawing.Point(104, 22);
            this.textBoxEmail.Size = new System.Drawing.Size(150, 20);
            this.textBoxEmail.TabIndex = 1;
            this.textBoxEmail.Name = "textBoxEmail";
            // 
            // buttonCheck
            // 
            this.buttonCheck.Location = new System.Drawing.Point(260, 21);
            this.buttonCheck.Size = new System.Drawing.Size(75, 23);
            this.buttonCheck.TabIndex = 2;
            this.buttonCheck.Text = "检测账号";
            this.buttonCheck.UseVisualStyleBackColor = true;
            this.buttonCheck.Name = "buttonCheck";
            this.buttonCheck.Click += new System.EventHandler(this.buttonCheck_Click);
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new System.Drawing.Point(14, 53);
            this.labelPassword.TabIndex = 3;
            this.labelPassword.Text = "登录密码：";
            this.labelPassword.Name = "labelPassword";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new System.Drawing.Point(104, 50);
            this.textBoxPassword.Size = new System.Drawing.Size(150, 20);
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.TabIndex = 4;
            this.textBoxPassword.Name = "textBoxPassword";
            // 
            // labelPassword2
            // 
            this.labelPassword2.AutoSize = true;
            this.labelPassword2.Location = new System.Drawing.Point(14, 81);
            this.labelPassword2.TabIndex = 5;
            this.labelPassword2.Text = "确认登录密码：";
            this.labelPassword2.Name = "labelPassword2";
            // 
            // textBoxPassword2
            // 
            this.textBoxPassword2.Location = new System.Drawing.Point(104, 78);
            this.textBoxPassword2.Size = new System.Drawing.Size(150, 20);
            this.textBoxPassword2.PasswordChar = '*';
            this.textBoxPassword2.TabIndex = 6;
            this.textBoxPassword2.Name = "textBoxPassword2";
            // 
            // labelTradePassword
            // 
            this.labelTradePassword.AutoSize = true;
            this.labelTradePassword.Location = new System.Drawing.Point(14, 109);
            this.labelTradePassword.TabIndex = 7;
            this.labelTradePassword.Text = "支付密码：";
            this.labelTradePassword.Name = "labelTradePassword";
            // 
            // textBoxTradePassword
            // 
            this.textBoxTradePassword.Location = new System.Drawing.Point(104, 106);
            this.textBoxTradePassword.Size = new System.Drawing.Size(150, 20);
            this.textBoxTradePassword.PasswordChar = '*';
            this.textBoxTradePassword.TabIndex = 8;
            this.textBoxTradePassword.Name = "textBoxTradePassword";
            // 
            // labelTradePassword2
            // 
            this.labelTradePassword2.AutoSize = true;
            this.labelTradePassword2.Location = new System.Drawing.Point(14, 137);
            this.labelTradePassword2.TabIndex = 9;
            this.labelTradePassword2.Text = "确认支付密码：";
            this.labelTradePassword2.Name = "labelTradePassword2";
            // 
            // textBoxTradePassword2
            // 
            this.textBoxTradePassword2.Location = new System.Drawing.Point(104, 134);
            this.textBoxTradePassword2.Size = new System.Drawing.Size(150, 20);
            this.textBoxTradePassword2.PasswordChar = '*';
            this.textBoxTradePassword2.TabIndex = 10;
            this.textBoxTradePassword2.Name = "textBoxTradePassword2";
            // 
            // groupBoxContact
            // 
            this.groupBoxContact.Controls.Add(this.labelSpreadUserName);
            this.groupBoxContact.Controls.Add(this.textBoxSpreadUserNumber);
            this.groupBoxContact.Controls.Add(this.labelSpreadUserNumber);
            this.groupBoxContact.Controls.Add(this.textBoxQQ);
            this.groupBoxContact.Controls.Add(this.labelQQ);
            this.groupBoxContact.Controls.Add(this.textBoxMobilePhone);
            this.groupBoxContact.Controls.Add(this.labelMobilePhone);
            this.groupBoxContact.Controls.Add(this.textBoxUserName);
            this.groupBoxContact.Controls.Add(this.labelUserName);
            this.groupBoxContact.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxContact.Location = new System.Drawing.Point(8, 170);
            this.groupBoxContact.Size = new System.Drawing.Size(344, 134);
            this.groupBoxContact.TabIndex = 1;
            this.groupBoxContact.TabStop = false;
            this.groupBoxContact.Text = "联系信息（选填）";
            this.groupBoxContact.Name = "groupBoxContact";
            // 
            // labelUserName
            // 
            this.labelUserName.AutoSize = true;
            this.labelUserName.Location = new System.Drawing.Point(14, 25);
            this.labelUserName.TabIndex = 11;
            this.labelUserName.Text = "真实姓名：";
            this.labelUserName.Name = "labelUserName";
            // 
            // textBoxUserName
            // 
            this.textBoxUserName.Location = new System.Drawing.Point(104, 22);
            this.textBoxUserName.Size = new System.Drawing.Size(150, 20);
            this.textBoxUserName.TabIndex = 12;
            this.textBoxUserName.Name = "textBoxUserName";
            // 
            // labelMobilePhone
            // 
            this.labelMobilePhone.AutoSize = true;
            this.labelMobilePhone.Location = new System.Drawing.Point(14, 53);
            this.labelMobilePhone.TabIndex = 13;
            this.labelMobilePhone.Text = "手机号码：";
            this.labelMobilePhone.Name = "labelMobilePhone";
            // 
            // textBoxMobilePhone
            // 
            this.textBoxMobilePhone.Location = new System.Drawing.Point(104, 50);
            this.textBoxMobilePhone.Size = new System.Drawing.Size(150, 20);
            this.textBoxMobilePhone.TabIndex = 14;
            this.textBoxMobilePhone.Name = "textBoxMobilePhone";
            // 
            // labelQQ
            // 
            this.labelQQ.AutoSize = true;
            this.labelQQ.Location = new System.Drawing.Point(14, 81);
            this.labelQQ.TabIndex = 15;
            this.labelQQ.Text = "QQ：";
            this.labelQQ.Name = "labelQQ";
            // 
            // textBoxQQ
            // 
            this.textBoxQQ.Location = new System.Drawing.Point(104, 78);
            this.textBoxQQ.Size = new System.Drawing.Size(150, 20);
            this.textBoxQQ.TabIndex = 16;
            this.textBoxQQ.Name = "textBoxQQ";
            // 
            // labelSpreadUserNumber
            // 
            this.labelSpreadUserNumber.AutoSize = true;
            this.labelSpreadUserNumber.Location = new System.Drawing.Point(14, 109);
            this.labelSpreadUserNumber.TabIndex = 17;
            this.labelSpreadUserNumber.Text = "推荐人编号：";
            this.labelSpreadUserNumber.Name = "labelSpreadUserNumber";
            // 
            // textBoxSpreadUserNumber
            // 
            this.textBoxSpreadUserNumber.Location = new System.Drawing.Point(104, 106);
            this.textBoxSpreadUserNumber.Size = new System.Drawing.Size(150, 20);
            this.textBoxSpreadUserNumber.TabIndex = 18;
            this.textBoxSpreadUserNumber.Name = "textBoxSpreadUserNumber";
            this.textBoxSpreadUserNumber.Leave += new System.EventHandler(this.textBoxSpreadUserNumber_Leave);
            // 
            // labelSpreadUserName
            // 
            this.labelSpreadUserName.AutoSize = true;
            this.labelSpreadUserName.Location = new System.Drawing.Point(260, 109);
            this.labelSpreadUserName.TabIndex = 19;
            this.labelSpreadUserName.Text = "";
            this.labelSpreadUserName.Name = "labelSpreadUserName";
            // 
            // buttonRegister
            // 
            this.buttonRegister.Location = new System.Drawing.Point(100, 312);
            this.buttonRegister.Size = new System.Drawing.Size(83, 27);
            this.buttonRegister.TabIndex = 20;
            this.buttonRegister.Text = "注   册";
            this.buttonRegister.UseVisualStyleBackColor = true;
            this.buttonRegister.Name = "buttonRegister";
            this.buttonRegister.Click += new System.EventHandler(this.buttonRegister_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(195, 312);
            this.buttonCancel.Size = new System.Drawing.Size(83, 27);
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.TabIndex = 21;
            this.buttonCancel.Text = "取   消";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Name = "buttonCancel";
            // 
            // Register
            // 
            this.AcceptButton = this.buttonRegister;
            this.CancelButton = this.buttonCancel;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Padding = new System.Windows.Forms.Padding(8);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 349);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonRegister);
            this.Controls.Add(this.groupBoxContact);
            this.Controls.Add(this.groupBoxAccount);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Register";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "注册账号";
            this.groupBoxAccount.ResumeLayout(false);
            this.groupBoxAccount.PerformLayout();
            this.groupBoxContact.ResumeLayout(false);
            this.groupBoxContact.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxAccount;
        private System.Windows.Forms.Label labelEmail;
        private System.Windows.Forms.TextBox textBoxEmail;
        private System.Windows.Forms.Button buttonCheck;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.Label labelPassword2;
        private System.Windows.Forms.TextBox textBoxPassword2;
        private System.Windows.Forms.Label labelTradePassword;
        private System.Windows.Forms.TextBox textBoxTradePassword;
        private System.Windows.Forms.Label labelTradePassword2;
        private System.Windows.Forms.TextBox textBoxTradePassword2;
        private System.Windows.Forms.GroupBox groupBoxContact;
        private System.Windows.Forms.Label labelUserName;
        private System.Windows.Forms.TextBox textBoxUserName;
        private System.Windows.Forms.Label labelMobilePhone;
        private System.Windows.Forms.TextBox textBoxMobilePhone;
        private System.Windows.Forms.Label labelQQ;
        private System.Windows.Forms.TextBox textBoxQQ;
        private System.Windows.Forms.Label labelSpreadUserNumber;
        private System.Windows.Forms.TextBox textBoxSpreadUserNumber;
        private System.Windows.Forms.Label labelSpreadUserName;
        private System.Windows.Forms.Button buttonRegister;
        private System.Windows.Forms.Button buttonCancel;
    }
}
