namespace GardeLin.Client.MainPage
{
    partial class MainPageDataSearch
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainPageDataSearch));
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePickerStart = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dateTimePickerEnd = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxNumber = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxOrderNumber = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxBuyer = new System.Windows.Forms.TextBox();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.dataGridViewTopUpLog = new System.Windows.Forms.DataGridView();
            this.ColumnOrderNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnBusinessType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnQTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnTradePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnBuyer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnStatusName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCreateDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTopUpLog)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "记录类型：";
            // 
            // comboBoxType
            // 
            this.comboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxType.FormattingEnabled = true;
            this.comboBoxType.Items.AddRange(new object[] {
            "充值记录",
            "淘宝订单",
            "拍拍订单",
            "卡密发送"});
            this.comboBoxType.Location = new System.Drawing.Point(80, 11);
            this.comboBoxType.Name = "comboBoxType";
            this.comboBoxType.Size = new System.Drawing.Size(110, 21);
            this.comboBoxType.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(205, 15);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "起始日期：";
            // 
            // dateTimePickerStart
            // 
            this.dateTimePickerStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerStart.Location = new System.Drawing.Point(275, 11);
            this.dateTimePickerStart.Name = "dateTimePickerStart";
            this.dateTimePickerStart.Size = new System.Drawing.Size(105, 20);
            this.dateTimePickerStart.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(386, 15);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "至";
            // 
            // dateTimePickerEnd
            // 
            this.dateTimePickerEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerEnd.Location = new System.Drawing.Point(405, 11);
            this.dateTimePickerEnd.Name = "dateTimePickerEnd";
            this.dateTimePickerEnd.Size = new System.Drawing.Size(105, 20);
            this.dateTimePickerEnd.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 45);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "充值号码：";
            // 
            // textBoxNumber
            // 
            this.textBoxNumber.Location = new System.Drawing.Point(80, 42);
            this.textBoxNumber.Name = "textBoxNumber";
            this.textBoxNumber.Size = new System.Drawing.Size(110, 20);
            this.textBoxNumber.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(205, 45);
            this.label5.Name = "label5";
            this.label5.TabIndex = 8;
            this.label5.Text = "订 单 号：";
            // 
            // textBoxOrderNumber
            // 
            this.textBoxOrderNumber.Location = new System.Drawing.Point(275, 42);
            this.textBoxOrderNumber.Name = "textBoxOrderNumber";
            this.textBoxOrderNumber.Size = new System.Drawing.Size(130, 20);
            this.textBoxOrderNumber.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(415, 45);
            this.label6.Name = "label6";
            this.label6.TabIndex = 10;
            this.label6.Text = "买家：";
            // 
            // textBoxBuyer
            // 
            this.textBoxBuyer.Location = new System.Drawing.Point(455, 42);
            this.textBoxBuyer.Name = "textBoxBuyer";
            this.textBoxBuyer.Size = new System.Drawing.Size(100, 20);
            this.textBoxBuyer.TabIndex = 11;
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(570, 40);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(75, 23);
            this.buttonSearch.TabIndex = 12;
            this.buttonSearch.Text = "查询";
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // dataGridViewTopUpLog
            // 
            this.dataGridViewTopUpLog.AllowUserToAddRows = false;
            this.dataGridViewTopUpLog.AllowUserToDeleteRows = false;
            this.dataGridViewTopUpLog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewTopUpLog.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnOrderNumber,
            this.ColumnBusinessType,
            this.ColumnNumber,
            this.ColumnValue,
            this.ColumnQTY,
            this.ColumnTradePrice,
            this.ColumnBuyer,
            this.ColumnStatusName,
            this.ColumnCreateDate});
            this.dataGridViewTopUpLog.Location = new System.Drawing.Point(12, 75);
            this.dataGridViewTopUpLog.Name = "dataGridViewTopUpLog";
            this.dataGridViewTopUpLog.ReadOnly = true;
            this.dataGridViewTopUpLog.RowHeadersVisible = false;
            this.dataGridViewTopUpLog.Size = new System.Drawing.Size(736, 355);
            this.dataGridViewTopUpLog.TabIndex = 13;
            // 
            // ColumnOrderNumber
            // 
            this.ColumnOrderNumber.DataPropertyName = "OrderNumber";
            this.ColumnOrderNumber.HeaderText = "订单号";
            this.ColumnOrderNumber.Name = "ColumnOrderNumber";
            this.ColumnOrderNumber.ReadOnly = true;
            this.ColumnOrderNumber.Width = 130;
            // 
            // ColumnBusinessType
            // 
            this.ColumnBusinessType.DataPropertyName = "BusinessType";
            this.ColumnBusinessType.HeaderText = "业务";
            this.ColumnBusinessType.Name = "ColumnBusinessType";
            this.ColumnBusinessType.ReadOnly = true;
            this.ColumnBusinessType.Width = 90;
            // 
            // ColumnNumber
            // 
            this.ColumnNumber.DataPropertyName = "Number";
            this.ColumnNumber.HeaderText = "充值号码";
            this.ColumnNumber.Name = "ColumnNumber";
            this.ColumnNumber.ReadOnly = true;
            this.ColumnNumber.Width = 100;
            // 
            // ColumnValue
            // 
            this.ColumnValue.DataPropertyName = "Value";
            this.ColumnValue.HeaderText = "面值";
            this.ColumnValue.Name = "ColumnValue";
            this.ColumnValue.ReadOnly = true;
            this.ColumnValue.Width = 60;
            // 
            // ColumnQTY
            // 
            this.ColumnQTY.DataPropertyName = "QTY";
            this.ColumnQTY.HeaderText = "数量";
            this.ColumnQTY.Name = "ColumnQTY";
            this.ColumnQTY.ReadOnly = true;
            this.ColumnQTY.Width = 50;
            // 
            // ColumnTradePrice
            // 
            this.ColumnTradePrice.DataPropertyName = "TradePrice";
            this.ColumnTradePrice.HeaderText = "金额";
            this.ColumnTradePrice.Name = "ColumnTradePrice";
            this.ColumnTradePrice.ReadOnly = true;
            this.ColumnTradePrice.Width = 70;
            // 
            // ColumnBuyer
            // 
            this.ColumnBuyer.DataPropertyName = "Buyer";
            this.ColumnBuyer.HeaderText = "买家";
            this.ColumnBuyer.Name = "ColumnBuyer";
            this.ColumnBuyer.ReadOnly = true;
            this.ColumnBuyer.Width = 80;
            // 
            // ColumnStatusName
            // 
            this.ColumnStatusName.DataPropertyName = "StatusName";
            this.ColumnStatusName.HeaderText = "状态";
            this.ColumnStatusName.Name = "ColumnStatusName";
            this.ColumnStatusName.ReadOnly = true;
            this.ColumnStatusName.Width = 70;
            // 
            // ColumnCreateDate
            // 
            this.ColumnCreateDate.DataPropertyName = "CreateDate";
            this.ColumnCreateDate.HeaderText = "时间";
            this.ColumnCreateDate.Name = "ColumnCreateDate";
            this.ColumnCreateDate.ReadOnly = true;
            this.ColumnCreateDate.Width = 120;
            // 
            // MainPageDataSearch
            // 
            this.AcceptButton = this.buttonSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 442);
            this.Controls.Add(this.dataGridViewTopUpLog);
            this.Controls.Add(this.buttonSearch);
            this.Controls.Add(this.textBoxBuyer);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBoxOrderNumber);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBoxNumber);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dateTimePickerEnd);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dateTimePickerStart);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBoxType);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainPageDataSearch";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "充值记录查询";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTopUpLog)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dateTimePickerStart;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dateTimePickerEnd;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxNumber;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxOrderNumber;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxBuyer;
        private System.Windows.Forms.Button buttonSearch;
        private System.Windows.Forms.DataGridView dataGridViewTopUpLog;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnOrderNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnBusinessType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnQTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTradePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnBuyer;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnStatusName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCreateDate;
    }
}
