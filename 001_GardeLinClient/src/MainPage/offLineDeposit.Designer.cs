namespace GardeLin.Client.MainPage
{
    partial class offLineDeposit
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

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBoxShopType = new System.Windows.Forms.ComboBox();
            this.labelAccount = new System.Windows.Forms.Label();
            this.labelStatus = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxTradePassword = new System.Windows.Forms.TextBox();
            this.buttonDeposit = new System.Windows.Forms.Button();
            this.buttonDeDeposit = new System.Windows.Forms.Button();
            this.labelRemark = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBoxShopType);
            this.groupBox1.Controls.Add(this.labelAccount);
            this.groupBox1.Controls.Add(this.labelStatus);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textBoxTradePassword);
            this.groupBox1.Controls.Add(this.buttonDeposit);
            this.groupBox1.Controls.Add(this.buttonDeDeposit);
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(304, 150);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "离线托管";
            // 
            // comboBoxShopType
            // 
            this.comboBoxShopType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxShopType.Items.AddRange(new object[] {
            "淘宝店铺",
            "拍拍店铺",
            "有啊店铺"});
            this.comboBoxShopType.Location = new System.Drawing.Point(12, 20);
            this.comboBoxShopType.Name = "comboBoxShopType";
            this.comboBoxShopType.Size = new System.Drawing.Size(120, 21);
            this.comboBoxShopType.TabIndex = 0;
            this.comboBoxShopType.SelectedIndexChanged += new System.EventHandler(this.comboBoxShopType_SelectedIndexChanged);
            // 
            // labelAccount
            // 
            this.labelAccount.AutoSize = true;
            this.labelAccount.Location = new System.Drawing.Point(12, 50);
            this.labelAccount.Name = "labelAccount";
            this.labelAccount.TabIndex = 1;
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new System.Drawing.Point(12, 72);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 98);
            this.label1.Name = "label1";
            this.label1.TabIndex = 3;
            this.label1.Text = "交易密码：";
            // 
            // textBoxTradePassword
            // 
            this.textBoxTradePassword.Location = new System.Drawing.Point(84, 94);
            this.textBoxTradePassword.Name = "textBoxTradePassword";
            this.textBoxTradePassword.PasswordChar = '*';
            this.textBoxTradePassword.Size = new System.Drawing.Size(140, 20);
            this.textBoxTradePassword.TabIndex = 4;
            // 
            // buttonDeposit
            // 
            this.buttonDeposit.Location = new System.Drawing.Point(84, 120);
            this.buttonDeposit.Name = "buttonDeposit";
            this.buttonDeposit.Size = new System.Drawing.Size(68, 24);
            this.buttonDeposit.TabIndex = 5;
            this.buttonDeposit.Text = "托管";
            this.buttonDeposit.UseVisualStyleBackColor = true;
            this.buttonDeposit.Click += new System.EventHandler(this.buttonDeposit_Click);
            // 
            // buttonDeDeposit
            // 
            this.buttonDeDeposit.Location = new System.Drawing.Point(156, 120);
            this.buttonDeDeposit.Name = "buttonDeDeposit";
            this.buttonDeDeposit.Size = new System.Drawing.Size(68, 24);
            this.buttonDeDeposit.TabIndex = 6;
            this.buttonDeDeposit.Text = "取消托管";
            this.buttonDeDeposit.UseVisualStyleBackColor = true;
            this.buttonDeDeposit.Click += new System.EventHandler(this.buttonDeDeposit_Click);
            // 
            // labelRemark
            // 
            this.labelRemark.ForeColor = System.Drawing.Color.Red;
            this.labelRemark.Location = new System.Drawing.Point(8, 164);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(304, 30);
            this.labelRemark.TabIndex = 1;
            this.labelRemark.Text = "温馨提示：托管后，您不在线时由服务器代为处理该店铺的订单。";
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(232, 198);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(80, 24);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Text = "关闭";
            this.buttonClose.UseVisualStyleBackColor = true;
            // 
            // offLineDeposit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(320, 230);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.labelRemark);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "offLineDeposit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "离线托管";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboBoxShopType;
        private System.Windows.Forms.Label labelAccount;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxTradePassword;
        private System.Windows.Forms.Button buttonDeposit;
        private System.Windows.Forms.Button buttonDeDeposit;
        private System.Windows.Forms.Label labelRemark;
        private System.Windows.Forms.Button buttonClose;
    }
}
