namespace GardeLin.Client.MainPage
{
    partial class AutoTopUp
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
            this.checkBoxAgreement = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxKeyWord1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxKeyWord2 = new System.Windows.Forms.TextBox();
            this.checkBoxSupportDouble = new System.Windows.Forms.CheckBox();
            this.checkBoxLimitBuy = new System.Windows.Forms.CheckBox();
            this.numericUpDownLimitDays = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDownLimitOnce = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dataGridViewAccount = new System.Windows.Forms.DataGridView();
            this.ColumnShopType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCreateDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLimitDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLimitOnce)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAccount)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxAgreement);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textBoxKeyWord1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBoxKeyWord2);
            this.groupBox1.Controls.Add(this.checkBoxSupportDouble);
            this.groupBox1.Controls.Add(this.checkBoxLimitBuy);
            this.groupBox1.Controls.Add(this.numericUpDownLimitDays);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.numericUpDownLimitOnce);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(360, 176);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "自动转账设置";
            // 
            // checkBoxAgreement
            // 
            this.checkBoxAgreement.AutoSize = true;
            this.checkBoxAgreement.Location = new System.Drawing.Point(12, 22);
            this.checkBoxAgreement.Name = "checkBoxAgreement";
            this.checkBoxAgreement.TabIndex = 0;
            this.checkBoxAgreement.Text = "同意自动转账协议，开启自动转账";
            this.checkBoxAgreement.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 52);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "宝贝标题关键字1：";
            // 
            // textBoxKeyWord1
            // 
            this.textBoxKeyWord1.Location = new System.Drawing.Point(130, 48);
            this.textBoxKeyWord1.Name = "textBoxKeyWord1";
            this.textBoxKeyWord1.Size = new System.Drawing.Size(218, 20);
            this.textBoxKeyWord1.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 78);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "宝贝标题关键字2：";
            // 
            // textBoxKeyWord2
            // 
            this.textBoxKeyWord2.Location = new System.Drawing.Point(130, 74);
            this.textBoxKeyWord2.Name = "textBoxKeyWord2";
            this.textBoxKeyWord2.Size = new System.Drawing.Size(218, 20);
            this.textBoxKeyWord2.TabIndex = 4;
            // 
            // checkBoxSupportDouble
            // 
            this.checkBoxSupportDouble.AutoSize = true;
            this.checkBoxSupportDouble.Location = new System.Drawing.Point(12, 102);
            this.checkBoxSupportDouble.Name = "checkBoxSupportDouble";
            this.checkBoxSupportDouble.TabIndex = 5;
            this.checkBoxSupportDouble.Text = "一个订单可以购买多件";
            this.checkBoxSupportDouble.UseVisualStyleBackColor = true;
            // 
            // checkBoxLimitBuy
            // 
            this.checkBoxLimitBuy.AutoSize = true;
            this.checkBoxLimitBuy.Location = new System.Drawing.Point(12, 126);
            this.checkBoxLimitBuy.Name = "checkBoxLimitBuy";
            this.checkBoxLimitBuy.TabIndex = 6;
            this.checkBoxLimitBuy.Text = "开启限购：同一买家";
            this.checkBoxLimitBuy.UseVisualStyleBackColor = true;
            // 
            // numericUpDownLimitDays
            // 
            this.numericUpDownLimitDays.Location = new System.Drawing.Point(150, 124);
            this.numericUpDownLimitDays.Maximum = new decimal(new int[] { 365, 0, 0, 0 });
            this.numericUpDownLimitDays.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownLimitDays.Name = "numericUpDownLimitDays";
            this.numericUpDownLimitDays.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownLimitDays.TabIndex = 7;
            this.numericUpDownLimitDays.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(204, 128);
            this.label3.Name = "label3";
            this.label3.TabIndex = 8;
            this.label3.Text = "天内同一面值最多买";
            // 
            // numericUpDownLimitOnce
            // 
            this.numericUpDownLimitOnce.Location = new System.Drawing.Point(150, 148);
            this.numericUpDownLimitOnce.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDownLimitOnce.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownLimitOnce.Name = "numericUpDownLimitOnce";
            this.numericUpDownLimitOnce.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownLimitOnce.TabIndex = 9;
            this.numericUpDownLimitOnce.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(204, 152);
            this.label4.Name = "label4";
            this.label4.TabIndex = 10;
            this.label4.Text = "次";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dataGridViewAccount);
            this.groupBox2.Location = new System.Drawing.Point(8, 190);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(6);
            this.groupBox2.Size = new System.Drawing.Size(360, 130);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "对账的店铺账户";
            // 
            // dataGridViewAccount
            // 
            this.dataGridViewAccount.AllowUserToAddRows = false;
            this.dataGridViewAccount.AllowUserToDeleteRows = false;
            this.dataGridViewAccount.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnShopType,
            this.ColumnAccount,
            this.ColumnCreateDate});
            this.dataGridViewAccount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewAccount.Name = "dataGridViewAccount";
            this.dataGridViewAccount.ReadOnly = true;
            this.dataGridViewAccount.RowHeadersVisible = false;
            this.dataGridViewAccount.TabIndex = 0;
            // 
            // ColumnShopType
            // 
            this.ColumnShopType.DataPropertyName = "ShopType";
            this.ColumnShopType.HeaderText = "店铺类型";
            this.ColumnShopType.Name = "ColumnShopType";
            this.ColumnShopType.ReadOnly = true;
            this.ColumnShopType.Width = 70;
            // 
            // ColumnAccount
            // 
            this.ColumnAccount.DataPropertyName = "Account";
            this.ColumnAccount.HeaderText = "店铺账户";
            this.ColumnAccount.Name = "ColumnAccount";
            this.ColumnAccount.ReadOnly = true;
            this.ColumnAccount.Width = 140;
            // 
            // ColumnCreateDate
            // 
            this.ColumnCreateDate.DataPropertyName = "CreateDate";
            this.ColumnCreateDate.HeaderText = "绑定时间";
            this.ColumnCreateDate.Name = "ColumnCreateDate";
            this.ColumnCreateDate.ReadOnly = true;
            this.ColumnCreateDate.Width = 130;
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(196, 328);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(80, 24);
            this.buttonSave.TabIndex = 2;
            this.buttonSave.Text = "保存";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(288, 328);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(80, 24);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "取消";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // AutoTopUp
            // 
            this.AcceptButton = this.buttonSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(376, 360);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AutoTopUp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "自动转账设置";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLimitDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLimitOnce)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAccount)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBoxAgreement;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxKeyWord1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxKeyWord2;
        private System.Windows.Forms.CheckBox checkBoxSupportDouble;
        private System.Windows.Forms.CheckBox checkBoxLimitBuy;
        private System.Windows.Forms.NumericUpDown numericUpDownLimitDays;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericUpDownLimitOnce;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dataGridViewAccount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnShopType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAccount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCreateDate;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonCancel;
    }
}
