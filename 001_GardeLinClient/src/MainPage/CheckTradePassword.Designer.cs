namespace GardeLin.Client.MainPage
{
    partial class CheckTradePassword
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckTradePassword));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelAccount = new System.Windows.Forms.Label();
            this.labelADAccount = new System.Windows.Forms.Label();
            this.labelTradePassword = new System.Windows.Forms.Label();
            this.textBoxTradePassword = new System.Windows.Forms.TextBox();
            this.checkBoxisSave = new System.Windows.Forms.CheckBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelAccount);
            this.groupBox1.Controls.Add(this.labelADAccount);
            this.groupBox1.Controls.Add(this.labelTradePassword);
            this.groupBox1.Controls.Add(this.textBoxTradePassword);
            this.groupBox1.Controls.Add(this.checkBoxisSave);
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(264, 106);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "请输入交易密码";
            // 
            // labelAccount
            // 
            this.labelAccount.AutoSize = true;
            this.labelAccount.Location = new System.Drawing.Point(16, 24);
            this.labelAccount.Name = "labelAccount";
            this.labelAccount.TabIndex = 0;
            this.labelAccount.Text = "平台账户：";
            // 
            // labelADAccount
            // 
            this.labelADAccount.AutoSize = true;
            this.labelADAccount.Location = new System.Drawing.Point(88, 24);
            this.labelADAccount.Name = "labelADAccount";
            this.labelADAccount.TabIndex = 1;
            // 
            // labelTradePassword
            // 
            this.labelTradePassword.AutoSize = true;
            this.labelTradePassword.Location = new System.Drawing.Point(16, 52);
            this.labelTradePassword.Name = "labelTradePassword";
            this.labelTradePassword.TabIndex = 2;
            this.labelTradePassword.Text = "交易密码：";
            // 
            // textBoxTradePassword
            // 
            this.textBoxTradePassword.Location = new System.Drawing.Point(90, 48);
            this.textBoxTradePassword.Name = "textBoxTradePassword";
            this.textBoxTradePassword.PasswordChar = '*';
            this.textBoxTradePassword.Size = new System.Drawing.Size(160, 20);
            this.textBoxTradePassword.TabIndex = 3;
            // 
            // checkBoxisSave
            // 
            this.checkBoxisSave.AutoSize = true;
            this.checkBoxisSave.Location = new System.Drawing.Point(90, 78);
            this.checkBoxisSave.Name = "checkBoxisSave";
            this.checkBoxisSave.TabIndex = 4;
            this.checkBoxisSave.Text = "记住交易密码（本次不再询问）";
            this.checkBoxisSave.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(116, 122);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "确定";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(197, 122);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "取消";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // CheckTradePassword
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(280, 154);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CheckTradePassword";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "交易密码";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelAccount;
        private System.Windows.Forms.Label labelADAccount;
        private System.Windows.Forms.Label labelTradePassword;
        private System.Windows.Forms.TextBox textBoxTradePassword;
        private System.Windows.Forms.CheckBox checkBoxisSave;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
