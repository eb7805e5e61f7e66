namespace GardeLin.Client.MainPage
{
    partial class SoftManager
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SoftManager));
            this.label1 = new System.Windows.Forms.Label();
            this.labelSellSoftCount = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelTotalPrice = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelTotalTradeAmount = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labelTotalDiscountAmount = new System.Windows.Forms.Label();
            this.dataGridViewBuySoftLog = new System.Windows.Forms.DataGridView();
            this.ColumnRowIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNextUserNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnToEmailADAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSoftName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnTradeAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCreateDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBoxForPage = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBuySoftLog)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "售出套数：";
            // 
            // labelSellSoftCount
            // 
            this.labelSellSoftCount.AutoSize = true;
            this.labelSellSoftCount.Location = new System.Drawing.Point(80, 15);
            this.labelSellSoftCount.Name = "labelSellSoftCount";
            this.labelSellSoftCount.TabIndex = 1;
            this.labelSellSoftCount.Text = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(160, 15);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "总价：";
            // 
            // labelTotalPrice
            // 
            this.labelTotalPrice.AutoSize = true;
            this.labelTotalPrice.Location = new System.Drawing.Point(200, 15);
            this.labelTotalPrice.Name = "labelTotalPrice";
            this.labelTotalPrice.TabIndex = 3;
            this.labelTotalPrice.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(300, 15);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "实收：";
            // 
            // labelTotalTradeAmount
            // 
            this.labelTotalTradeAmount.AutoSize = true;
            this.labelTotalTradeAmount.Location = new System.Drawing.Point(340, 15);
            this.labelTotalTradeAmount.Name = "labelTotalTradeAmount";
            this.labelTotalTradeAmount.TabIndex = 5;
            this.labelTotalTradeAmount.Text = "0";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(440, 15);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "优惠：";
            // 
            // labelTotalDiscountAmount
            // 
            this.labelTotalDiscountAmount.AutoSize = true;
            this.labelTotalDiscountAmount.Location = new System.Drawing.Point(480, 15);
            this.labelTotalDiscountAmount.Name = "labelTotalDiscountAmount";
            this.labelTotalDiscountAmount.TabIndex = 7;
            this.labelTotalDiscountAmount.Text = "0";
            // 
            // dataGridViewBuySoftLog
            // 
            this.dataGridViewBuySoftLog.AllowUserToAddRows = false;
            this.dataGridViewBuySoftLog.AllowUserToDeleteRows = false;
            this.dataGridViewBuySoftLog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewBuySoftLog.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnRowIndex,
            this.ColumnNextUserNumber,
            this.ColumnToEmailADAccount,
            this.ColumnSoftName,
            this.ColumnPrice,
            this.ColumnTradeAmount,
            this.ColumnCreateDate});
            this.dataGridViewBuySoftLog.Location = new System.Drawing.Point(12, 40);
            this.dataGridViewBuySoftLog.Name = "dataGridViewBuySoftLog";
            this.dataGridViewBuySoftLog.ReadOnly = true;
            this.dataGridViewBuySoftLog.RowHeadersVisible = false;
            this.dataGridViewBuySoftLog.Size = new System.Drawing.Size(616, 335);
            this.dataGridViewBuySoftLog.TabIndex = 8;
            // 
            // ColumnRowIndex
            // 
            this.ColumnRowIndex.DataPropertyName = "RowIndex";
            this.ColumnRowIndex.HeaderText = "序号";
            this.ColumnRowIndex.Name = "ColumnRowIndex";
            this.ColumnRowIndex.ReadOnly = true;
            this.ColumnRowIndex.Width = 50;
            // 
            // ColumnNextUserNumber
            // 
            this.ColumnNextUserNumber.DataPropertyName = "NextUserNumber";
            this.ColumnNextUserNumber.HeaderText = "用户编号";
            this.ColumnNextUserNumber.Name = "ColumnNextUserNumber";
            this.ColumnNextUserNumber.ReadOnly = true;
            this.ColumnNextUserNumber.Width = 80;
            // 
            // ColumnToEmailADAccount
            // 
            this.ColumnToEmailADAccount.DataPropertyName = "ToEmailADAccount";
            this.ColumnToEmailADAccount.HeaderText = "开通账户";
            this.ColumnToEmailADAccount.Name = "ColumnToEmailADAccount";
            this.ColumnToEmailADAccount.ReadOnly = true;
            this.ColumnToEmailADAccount.Width = 150;
            // 
            // ColumnSoftName
            // 
            this.ColumnSoftName.DataPropertyName = "SoftName";
            this.ColumnSoftName.HeaderText = "版本";
            this.ColumnSoftName.Name = "ColumnSoftName";
            this.ColumnSoftName.ReadOnly = true;
            this.ColumnSoftName.Width = 80;
            // 
            // ColumnPrice
            // 
            this.ColumnPrice.DataPropertyName = "Price";
            this.ColumnPrice.HeaderText = "价格";
            this.ColumnPrice.Name = "ColumnPrice";
            this.ColumnPrice.ReadOnly = true;
            this.ColumnPrice.Width = 70;
            // 
            // ColumnTradeAmount
            // 
            this.ColumnTradeAmount.DataPropertyName = "TradeAmount";
            this.ColumnTradeAmount.HeaderText = "实付";
            this.ColumnTradeAmount.Name = "ColumnTradeAmount";
            this.ColumnTradeAmount.ReadOnly = true;
            this.ColumnTradeAmount.Width = 70;
            // 
            // ColumnCreateDate
            // 
            this.ColumnCreateDate.DataPropertyName = "CreateDate";
            this.ColumnCreateDate.HeaderText = "时间";
            this.ColumnCreateDate.Name = "ColumnCreateDate";
            this.ColumnCreateDate.ReadOnly = true;
            this.ColumnCreateDate.Width = 110;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 388);
            this.label5.Name = "label5";
            this.label5.TabIndex = 9;
            this.label5.Text = "当前页面：";
            // 
            // comboBoxForPage
            // 
            this.comboBoxForPage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxForPage.FormattingEnabled = true;
            this.comboBoxForPage.Location = new System.Drawing.Point(80, 384);
            this.comboBoxForPage.Name = "comboBoxForPage";
            this.comboBoxForPage.Size = new System.Drawing.Size(80, 21);
            this.comboBoxForPage.TabIndex = 10;
            this.comboBoxForPage.SelectedIndexChanged += new System.EventHandler(this.comboBoxForPage_SelectedIndexChanged);
            // 
            // SoftManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 417);
            this.Controls.Add(this.comboBoxForPage);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dataGridViewBuySoftLog);
            this.Controls.Add(this.labelTotalDiscountAmount);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.labelTotalTradeAmount);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.labelTotalPrice);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelSellSoftCount);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SoftManager";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "软件管理";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBuySoftLog)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelSellSoftCount;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelTotalPrice;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelTotalTradeAmount;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelTotalDiscountAmount;
        private System.Windows.Forms.DataGridView dataGridViewBuySoftLog;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnRowIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNextUserNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnToEmailADAccount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSoftName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTradeAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCreateDate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBoxForPage;
    }
}
