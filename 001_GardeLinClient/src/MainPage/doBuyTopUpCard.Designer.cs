namespace GardeLin.Client.MainPage
{
    partial class doBuyTopUpCard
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(doBuyTopUpCard));
            this.label1 = new System.Windows.Forms.Label();
            this.labelBalance = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxFaceValue = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxQTY = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxTradePW = new System.Windows.Forms.TextBox();
            this.buttonBuy = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.dataGridViewCard = new System.Windows.Forms.DataGridView();
            this.ColumnCardNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCardPassword = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnFaceValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnStatusName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCreateDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonUsed = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCard)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "可用余额：";
            // 
            // labelBalance
            // 
            this.labelBalance.AutoSize = true;
            this.labelBalance.Location = new System.Drawing.Point(80, 15);
            this.labelBalance.Name = "labelBalance";
            this.labelBalance.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 43);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "面值：";
            // 
            // comboBoxFaceValue
            // 
            this.comboBoxFaceValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFaceValue.FormattingEnabled = true;
            this.comboBoxFaceValue.Items.AddRange(new object[] {
            "50",
            "100",
            "200",
            "300",
            "500",
            "1000"});
            this.comboBoxFaceValue.Location = new System.Drawing.Point(52, 40);
            this.comboBoxFaceValue.Name = "comboBoxFaceValue";
            this.comboBoxFaceValue.Size = new System.Drawing.Size(80, 21);
            this.comboBoxFaceValue.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(145, 43);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "数量：";
            // 
            // textBoxQTY
            // 
            this.textBoxQTY.Location = new System.Drawing.Point(185, 40);
            this.textBoxQTY.Name = "textBoxQTY";
            this.textBoxQTY.Size = new System.Drawing.Size(50, 20);
            this.textBoxQTY.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(245, 43);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "交易密码：";
            // 
            // textBoxTradePW
            // 
            this.textBoxTradePW.PasswordChar = '*';
            this.textBoxTradePW.Location = new System.Drawing.Point(310, 40);
            this.textBoxTradePW.Name = "textBoxTradePW";
            this.textBoxTradePW.Size = new System.Drawing.Size(100, 20);
            this.textBoxTradePW.TabIndex = 7;
            // 
            // buttonBuy
            // 
            this.buttonBuy.Location = new System.Drawing.Point(420, 38);
            this.buttonBuy.Name = "buttonBuy";
            this.buttonBuy.Size = new System.Drawing.Size(75, 23);
            this.buttonBuy.TabIndex = 8;
            this.buttonBuy.Text = "购买";
            this.buttonBuy.UseVisualStyleBackColor = true;
            this.buttonBuy.Click += new System.EventHandler(this.buttonBuy_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 75);
            this.label5.Name = "label5";
            this.label5.TabIndex = 9;
            this.label5.Text = "我买到的充值卡：";
            // 
            // dataGridViewCard
            // 
            this.dataGridViewCard.AllowUserToAddRows = false;
            this.dataGridViewCard.AllowUserToDeleteRows = false;
            this.dataGridViewCard.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewCard.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnCardNumber,
            this.ColumnCardPassword,
            this.ColumnFaceValue,
            this.ColumnPrice,
            this.ColumnStatusName,
            this.ColumnCreateDate});
            this.dataGridViewCard.MultiSelect = false;
            this.dataGridViewCard.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewCard.Location = new System.Drawing.Point(12, 93);
            this.dataGridViewCard.Name = "dataGridViewCard";
            this.dataGridViewCard.ReadOnly = true;
            this.dataGridViewCard.RowHeadersVisible = false;
            this.dataGridViewCard.Size = new System.Drawing.Size(576, 285);
            this.dataGridViewCard.TabIndex = 10;
            // 
            // ColumnCardNumber
            // 
            this.ColumnCardNumber.DataPropertyName = "CardNumber";
            this.ColumnCardNumber.HeaderText = "卡号";
            this.ColumnCardNumber.Name = "ColumnCardNumber";
            this.ColumnCardNumber.ReadOnly = true;
            this.ColumnCardNumber.Width = 130;
            // 
            // ColumnCardPassword
            // 
            this.ColumnCardPassword.DataPropertyName = "CardPassword";
            this.ColumnCardPassword.HeaderText = "卡密";
            this.ColumnCardPassword.Name = "ColumnCardPassword";
            this.ColumnCardPassword.ReadOnly = true;
            this.ColumnCardPassword.Width = 130;
            // 
            // ColumnFaceValue
            // 
            this.ColumnFaceValue.DataPropertyName = "FaceValue";
            this.ColumnFaceValue.HeaderText = "面值";
            this.ColumnFaceValue.Name = "ColumnFaceValue";
            this.ColumnFaceValue.ReadOnly = true;
            this.ColumnFaceValue.Width = 60;
            // 
            // ColumnPrice
            // 
            this.ColumnPrice.DataPropertyName = "Price";
            this.ColumnPrice.HeaderText = "价格";
            this.ColumnPrice.Name = "ColumnPrice";
            this.ColumnPrice.ReadOnly = true;
            this.ColumnPrice.Width = 60;
            // 
            // ColumnStatusName
            // 
            this.ColumnStatusName.DataPropertyName = "StatusName";
            this.ColumnStatusName.HeaderText = "状态";
            this.ColumnStatusName.Name = "ColumnStatusName";
            this.ColumnStatusName.ReadOnly = true;
            this.ColumnStatusName.Width = 60;
            // 
            // ColumnCreateDate
            // 
            this.ColumnCreateDate.DataPropertyName = "CreateDate";
            this.ColumnCreateDate.HeaderText = "时间";
            this.ColumnCreateDate.Name = "ColumnCreateDate";
            this.ColumnCreateDate.ReadOnly = true;
            this.ColumnCreateDate.Width = 120;
            // 
            // buttonUsed
            // 
            this.buttonUsed.Location = new System.Drawing.Point(12, 386);
            this.buttonUsed.Name = "buttonUsed";
            this.buttonUsed.Size = new System.Drawing.Size(100, 23);
            this.buttonUsed.TabIndex = 11;
            this.buttonUsed.Text = "标记为已使用";
            this.buttonUsed.UseVisualStyleBackColor = true;
            this.buttonUsed.Click += new System.EventHandler(this.buttonUsed_Click);
            // 
            // doBuyTopUpCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 420);
            this.Controls.Add(this.buttonUsed);
            this.Controls.Add(this.dataGridViewCard);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.buttonBuy);
            this.Controls.Add(this.textBoxTradePW);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxQTY);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboBoxFaceValue);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelBalance);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "doBuyTopUpCard";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "充值卡批发";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.doBuyTopUpCard_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCard)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelBalance;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxFaceValue;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxQTY;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxTradePW;
        private System.Windows.Forms.Button buttonBuy;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DataGridView dataGridViewCard;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCardNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCardPassword;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnFaceValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnStatusName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCreateDate;
        private System.Windows.Forms.Button buttonUsed;
    }
}
