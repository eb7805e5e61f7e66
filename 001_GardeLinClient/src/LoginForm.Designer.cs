namespace GardeLin.Client
{
    partial class Login
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button buttonLogin;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonExit;
        private System.Windows.Forms.PictureBox pictureBoxLogin;
        private System.Windows.Forms.Label labelADaccount;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.LinkLabel linkLabelRegister;
        private System.Windows.Forms.LinkLabel linkLabelFindPassword;
        private System.Windows.Forms.CheckBox checkBoxSavePassword;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox checkBoxAutoLogin;
        private System.Windows.Forms.ComboBox comboBoxADAccount;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxNetSetting;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.LinkLabel linkLabeldelBind;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Login));
            this.buttonLogin = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBoxLogin = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxNetSetting = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxADAccount = new System.Windows.Forms.ComboBox();
            this.checkBoxAutoLogin = new System.Windows.Forms.CheckBox();
            this.checkBoxSavePassword = new System.Windows.Forms.CheckBox();
            this.linkLabelFindPassword = new System.Windows.Forms.LinkLabel();
            this.linkLabelRegister = new System.Windows.Forms.LinkLabel();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.labelPassword = new System.Windows.Forms.Label();
            this.labelADaccount = new System.Windows.Forms.Label();
            this.buttonExit = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.linkLabeldelBind = new System.Windows.Forms.LinkLabel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogin)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonLogin
            // 
            this.buttonLogin.Location = new System.Drawing.Point(86, 11);
            this.buttonLogin.Name = "buttonLogin";
            this.buttonLogin.Size = new System.Drawing.Size(83, 27);
            this.buttonLogin.TabIndex = 4;
            this.buttonLogin.Text = "登   录";
            this.buttonLogin.UseVisualStyleBackColor = true;
            this.buttonLogin.Click += new System.EventHandler(this.buttonLogin_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pictureBoxLogin);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(377, 94);
            this.panel1.TabIndex = 1;
            // 
            // pictureBoxLogin
            // 
            this.pictureBoxLogin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxLogin.Image = GardeLin.Client.Properties.Resources.LogoForLogin;
            this.pictureBoxLogin.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxLogin.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxLogin.Name = "pictureBoxLogin";
            this.pictureBoxLogin.Size = new System.Drawing.Size(377, 94);
            this.pictureBoxLogin.TabIndex = 0;
            this.pictureBoxLogin.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.comboBoxNetSetting);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.comboBoxADAccount);
            this.groupBox1.Controls.Add(this.checkBoxAutoLogin);
            this.groupBox1.Controls.Add(this.checkBoxSavePassword);
            this.groupBox1.Controls.Add(this.linkLabelFindPassword);
            this.groupBox1.Controls.Add(this.linkLabelRegister);
            this.groupBox1.Controls.Add(this.textBoxPassword);
            this.groupBox1.Controls.Add(this.labelPassword);
            this.groupBox1.Controls.Add(this.labelADaccount);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 94);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(5);
            this.groupBox1.Size = new System.Drawing.Size(377, 140);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "[miretix]  充值系统";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(214, 79);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(151, 13);
            this.label2.TabIndex = 18;
            this.label2.Text = "若登录失败，请更换网络。";
            // 
            // comboBoxNetSetting
            // 
            this.comboBoxNetSetting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNetSetting.FormattingEnabled = true;
            this.comboBoxNetSetting.Items.AddRange(new object[] {
            "默认网络",
            "电信网络",
            "网通(联通)网络",
            "双通网络"});
            this.comboBoxNetSetting.Location = new System.Drawing.Point(106, 74);
            this.comboBoxNetSetting.Name = "comboBoxNetSetting";
            this.comboBoxNetSetting.Size = new System.Drawing.Size(107, 21);
            this.comboBoxNetSetting.TabIndex = 17;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(42, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "网络配置：";
            // 
            // comboBoxADAccount
            // 
            this.comboBoxADAccount.FormattingEnabled = true;
            this.comboBoxADAccount.Location = new System.Drawing.Point(106, 19);
            this.comboBoxADAccount.Name = "comboBoxADAccount";
            this.comboBoxADAccount.Size = new System.Drawing.Size(188, 21);
            this.comboBoxADAccount.TabIndex = 11;
            this.comboBoxADAccount.SelectedIndexChanged += new System.EventHandler(this.comboBoxADAccount_SelectedIndexChanged);
            // 
            // checkBoxAutoLogin
            // 
            this.checkBoxAutoLogin.AutoSize = true;
            this.checkBoxAutoLogin.Location = new System.Drawing.Point(231, 107);
            this.checkBoxAutoLogin.Name = "checkBoxAutoLogin";
            this.checkBoxAutoLogin.Size = new System.Drawing.Size(122, 17);
            this.checkBoxAutoLogin.TabIndex = 15;
            this.checkBoxAutoLogin.Text = "下次系统自动登录";
            this.checkBoxAutoLogin.UseVisualStyleBackColor = true;
            // 
            // checkBoxSavePassword
            // 
            this.checkBoxSavePassword.AutoSize = true;
            this.checkBoxSavePassword.Checked = true;
            this.checkBoxSavePassword.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSavePassword.Location = new System.Drawing.Point(106, 107);
            this.checkBoxSavePassword.Name = "checkBoxSavePassword";
            this.checkBoxSavePassword.Size = new System.Drawing.Size(74, 17);
            this.checkBoxSavePassword.TabIndex = 14;
            this.checkBoxSavePassword.Text = "记住密码";
            this.checkBoxSavePassword.UseVisualStyleBackColor = true;
            // 
            // linkLabelFindPassword
            // 
            this.linkLabelFindPassword.AutoSize = true;
            this.linkLabelFindPassword.Location = new System.Drawing.Point(298, 51);
            this.linkLabelFindPassword.Name = "linkLabelFindPassword";
            this.linkLabelFindPassword.Size = new System.Drawing.Size(55, 13);
            this.linkLabelFindPassword.TabIndex = 13;
            this.linkLabelFindPassword.TabStop = true;
            this.linkLabelFindPassword.Text = "找回密码";
            this.linkLabelFindPassword.Click += new System.EventHandler(this.linkLabelFindPassword_Click);
            // 
            // linkLabelRegister
            // 
            this.linkLabelRegister.AutoSize = true;
            this.linkLabelRegister.Location = new System.Drawing.Point(298, 22);
            this.linkLabelRegister.Name = "linkLabelRegister";
            this.linkLabelRegister.Size = new System.Drawing.Size(55, 13);
            this.linkLabelRegister.TabIndex = 7;
            this.linkLabelRegister.TabStop = true;
            this.linkLabelRegister.Text = "注册账号";
            this.linkLabelRegister.Click += new System.EventHandler(this.linkLabelRegister_Click);
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new System.Drawing.Point(106, 47);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.Size = new System.Drawing.Size(188, 21);
            this.textBoxPassword.TabIndex = 12;
            this.textBoxPassword.UseSystemPasswordChar = true;
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new System.Drawing.Point(43, 51);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(67, 13);
            this.labelPassword.TabIndex = 1;
            this.labelPassword.Text = "登录密码：";
            // 
            // labelADaccount
            // 
            this.labelADaccount.AutoSize = true;
            this.labelADaccount.Location = new System.Drawing.Point(29, 22);
            this.labelADaccount.Name = "labelADaccount";
            this.labelADaccount.Size = new System.Drawing.Size(80, 13);
            this.labelADaccount.TabIndex = 0;
            this.labelADaccount.Text = "E - Mail 账号：";
            // 
            // buttonExit
            // 
            this.buttonExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonExit.Location = new System.Drawing.Point(185, 11);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(83, 27);
            this.buttonExit.TabIndex = 5;
            this.buttonExit.Text = "退   出";
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.linkLabeldelBind);
            this.panel2.Controls.Add(this.buttonExit);
            this.panel2.Controls.Add(this.buttonLogin);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 234);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(377, 47);
            this.panel2.TabIndex = 40;
            // 
            // linkLabeldelBind
            // 
            this.linkLabeldelBind.AutoSize = true;
            this.linkLabeldelBind.Location = new System.Drawing.Point(286, 18);
            this.linkLabeldelBind.Name = "linkLabeldelBind";
            this.linkLabeldelBind.Size = new System.Drawing.Size(79, 13);
            this.linkLabeldelBind.TabIndex = 14;
            this.linkLabeldelBind.TabStop = true;
            this.linkLabeldelBind.Text = "解除硬件绑定";
            this.linkLabeldelBind.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.button1_Click);
            // 
            // Login
            // 
            this.AcceptButton = this.buttonLogin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(377, 281);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(385, 319);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(385, 319);
            this.Name = "Login";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "用户登录";
            this.Shown += new System.EventHandler(this.Login_Shown);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogin)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }


        #endregion
    }
}
