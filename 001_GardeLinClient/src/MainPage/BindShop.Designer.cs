namespace GardeLin.Client.MainPage
{
    partial class BindShop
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BindShop));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelShopType = new System.Windows.Forms.Label();
            this.comboBoxShopType = new System.Windows.Forms.ComboBox();
            this.labelAccount = new System.Windows.Forms.Label();
            this.textBoxAccount = new System.Windows.Forms.TextBox();
            this.labelStatus = new System.Windows.Forms.Label();
            this.buttonBind = new System.Windows.Forms.Button();
            this.labelTradePassword = new System.Windows.Forms.Label();
            this.textBoxTradePassword = new System.Windows.Forms.TextBox();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.labelBalance = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelShopType);
            this.groupBox1.Controls.Add(this.comboBoxShopType);
            this.groupBox1.Controls.Add(this.labelAccount);
            this.groupBox1.Controls.Add(this.textBoxAccount);
            this.groupBox1.Controls.Add(this.labelStatus);
            this.groupBox1.Controls.Add(this.buttonBind);
            this.groupBox1.Controls.Add(this.labelTradePassword);
            this.groupBox1.Controls.Add(this.textBoxTradePassword);
            this.groupBox1.Controls.Add(this.buttonRemove);
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(324, 150);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "绑定店铺";
            // 
            // labelShopType
            // 
            this.labelShopType.AutoSize = true;
            this.labelShopType.Location = new System.Drawing.Point(16, 25);
            this.labelShopType.Name = "labelShopType";
            this.labelShopType.TabIndex = 0;
            this.labelShopType.Text = "店铺类型：";
            // 
            // comboBoxShopType
            // 
            this.comboBoxShopType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxShopType.Items.AddRange(new object[] {
            "淘宝店铺",
            "拍拍店铺",
            "有啊店铺"});
            this.comboBoxShopType.Location = new System.Drawing.Point(90, 21);
            this.comboBoxShopType.Name = "comboBoxShopType";
            this.comboBoxShopType.Size = new System.Drawing.Size(140, 21);
            this.comboBoxShopType.TabIndex = 1;
            this.comboBoxShopType.SelectedIndexChanged += new System.EventHandler(this.comboBoxShopType_SelectedIndexChanged);
            // 
            // labelAccount
            // 
            this.labelAccount.AutoSize = true;
            this.labelAccount.Location = new System.Drawing.Point(16, 55);
            this.labelAccount.Name = "labelAccount";
            this.labelAccount.TabIndex = 2;
            this.labelAccount.Text = "店铺账户：";
            // 
            // textBoxAccount
            // 
            this.textBoxAccount.Location = new System.Drawing.Point(90, 51);
            this.textBoxAccount.Name = "textBoxAccount";
            this.textBoxAccount.Size = new System.Drawing.Size(140, 20);
            this.textBoxAccount.TabIndex = 3;
            // 
            // buttonBind
            // 
            this.buttonBind.Location = new System.Drawing.Point(238, 49);
            this.buttonBind.Name = "buttonBind";
            this.buttonBind.Size = new System.Drawing.Size(75, 23);
            this.buttonBind.TabIndex = 4;
            this.buttonBind.Text = "绑定";
            this.buttonBind.UseVisualStyleBackColor = true;
            this.buttonBind.Click += new System.EventHandler(this.buttonBind_Click);
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.ForeColor = System.Drawing.Color.Blue;
            this.labelStatus.Location = new System.Drawing.Point(88, 80);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.TabIndex = 5;
            this.labelStatus.Text = "未绑定";
            // 
            // labelTradePassword
            // 
            this.labelTradePassword.AutoSize = true;
            this.labelTradePassword.Location = new System.Drawing.Point(16, 112);
            this.labelTradePassword.Name = "labelTradePassword";
            this.labelTradePassword.TabIndex = 6;
            this.labelTradePassword.Text = "交易密码：";
            // 
            // textBoxTradePassword
            // 
            this.textBoxTradePassword.Location = new System.Drawing.Point(90, 108);
            this.textBoxTradePassword.Name = "textBoxTradePassword";
            this.textBoxTradePassword.PasswordChar = '*';
            this.textBoxTradePassword.Size = new System.Drawing.Size(140, 20);
            this.textBoxTradePassword.TabIndex = 7;
            // 
            // buttonRemove
            // 
            this.buttonRemove.Location = new System.Drawing.Point(238, 106);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(75, 23);
            this.buttonRemove.TabIndex = 8;
            this.buttonRemove.Text = "解除绑定";
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // labelBalance
            // 
            this.labelBalance.AutoSize = true;
            this.labelBalance.Location = new System.Drawing.Point(14, 172);
            this.labelBalance.Name = "labelBalance";
            this.labelBalance.TabIndex = 1;
            this.labelBalance.Text = "账户余额：";
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(257, 167);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Text = "关闭";
            this.buttonClose.UseVisualStyleBackColor = true;
            // 
            // BindShop
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(340, 200);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.labelBalance);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BindShop";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "店铺绑定";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelShopType;
        private System.Windows.Forms.ComboBox comboBoxShopType;
        private System.Windows.Forms.Label labelAccount;
        private System.Windows.Forms.TextBox textBoxAccount;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Button buttonBind;
        private System.Windows.Forms.Label labelTradePassword;
        private System.Windows.Forms.TextBox textBoxTradePassword;
        private System.Windows.Forms.Button buttonRemove;
        private System.Windows.Forms.Label labelBalance;
        private System.Windows.Forms.Button buttonClose;
    }
}
