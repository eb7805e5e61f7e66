namespace GardeLin.Client.MainPage
{
    partial class doCard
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
            this.labelKeyword = new System.Windows.Forms.Label();
            this.textBoxKeyword = new System.Windows.Forms.TextBox();
            this.labelRemark = new System.Windows.Forms.Label();
            this.textBoxRemark = new System.Windows.Forms.TextBox();
            this.buttonAddType = new System.Windows.Forms.Button();
            this.buttonDeleteType = new System.Windows.Forms.Button();
            this.dataGridViewCardType = new System.Windows.Forms.DataGridView();
            this.ColumnKeyword = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCardCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAddressRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxCardType = new System.Windows.Forms.GroupBox();
            this.dataGridViewCardList = new System.Windows.Forms.DataGridView();
            this.ColumnAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCardPass = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnExportTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelImportTip = new System.Windows.Forms.Label();
            this.textBoxImport = new System.Windows.Forms.TextBox();
            this.buttonImport = new System.Windows.Forms.Button();
            this.buttonOpenFile = new System.Windows.Forms.Button();
            this.labelImport = new System.Windows.Forms.Label();
            this.groupBoxCardList = new System.Windows.Forms.GroupBox();
            this.tabPageCardStore = new System.Windows.Forms.TabPage();
            this.dataGridViewPlatformCard = new System.Windows.Forms.DataGridView();
            this.ColumnCardNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCardPassword = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnFaceValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCreateDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelFaceValue = new System.Windows.Forms.Label();
            this.numericUpDownFaceValue = new System.Windows.Forms.NumericUpDown();
            this.labelQTY = new System.Windows.Forms.Label();
            this.numericUpDownQTY = new System.Windows.Forms.NumericUpDown();
            this.labelTradePassword = new System.Windows.Forms.Label();
            this.textBoxTradePassword = new System.Windows.Forms.TextBox();
            this.checkBoxSaveTradePassword = new System.Windows.Forms.CheckBox();
            this.buttonMakeCard = new System.Windows.Forms.Button();
            this.buttonImportPlatformCard = new System.Windows.Forms.Button();
            this.buttonDeletePlatformCard = new System.Windows.Forms.Button();
            this.labelPlatformTip = new System.Windows.Forms.Label();
            this.tabPagePlatformCard = new System.Windows.Forms.TabPage();
            this.labelKeyWord = new System.Windows.Forms.Label();
            this.textBoxKeyWord = new System.Windows.Forms.TextBox();
            this.labelLeaveWord = new System.Windows.Forms.Label();
            this.textBoxLeaveWord = new System.Windows.Forms.TextBox();
            this.buttonSaveSetting = new System.Windows.Forms.Button();
            this.tabPageSetting = new System.Windows.Forms.TabPage();
            this.tabControlCard = new System.Windows.Forms.TabControl();
            this.buttonClose = new System.Windows.Forms.Button();
            this.openFileDialogCard = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCardType)).BeginInit();
            this.groupBoxCardType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCardList)).BeginInit();
            this.groupBoxCardList.SuspendLayout();
            this.tabPageCardStore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPlatformCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFaceValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQTY)).BeginInit();
            this.tabPagePlatformCard.SuspendLayout();
            this.tabPageSetting.SuspendLayout();
            this.tabControlCard.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelKeyword
            // 
            this.labelKeyword.AutoSize = true;
            this.labelKeyword.Location = new System.Drawing.Point(8, 258);
            this.labelKeyword.Name = "labelKeyword";
            this.labelKeyword.Size = new System.Drawing.Size(41, 12);
            this.labelKeyword.TabIndex = 0;
            this.labelKeyword.Text = "类型：";
            // 
            // textBoxKeyword
            // 
            this.textBoxKeyword.Location = new System.Drawing.Point(50, 254);
            this.textBoxKeyword.Name = "textBoxKeyword";
            this.textBoxKeyword.Size = new System.Drawing.Size(192, 21);
            this.textBoxKeyword.TabIndex = 1;
            // 
            // labelRemark
            // 
            this.labelRemark.AutoSize = true;
            this.labelRemark.Location = new System.Drawing.Point(8, 286);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(41, 12);
            this.labelRemark.TabIndex = 2;
            this.labelRemark.Text = "备注：";
            // 
            // textBoxRemark
            // 
            this.textBoxRemark.Location = new System.Drawing.Point(50, 282);
            this.textBoxRemark.Name = "textBoxRemark";
            this.textBoxRemark.Size = new System.Drawing.Size(192, 21);
            this.textBoxRemark.TabIndex = 3;
            // 
            // buttonAddType
            // 
            this.buttonAddType.Location = new System.Drawing.Point(50, 314);
            this.buttonAddType.Name = "buttonAddType";
            this.buttonAddType.Size = new System.Drawing.Size(85, 25);
            this.buttonAddType.TabIndex = 4;
            this.buttonAddType.Text = "添加类型";
            this.buttonAddType.UseVisualStyleBackColor = true;
            this.buttonAddType.Click += new System.EventHandler(this.buttonAddType_Click);
            // 
            // buttonDeleteType
            // 
            this.buttonDeleteType.Location = new System.Drawing.Point(150, 314);
            this.buttonDeleteType.Name = "buttonDeleteType";
            this.buttonDeleteType.Size = new System.Drawing.Size(85, 25);
            this.buttonDeleteType.TabIndex = 5;
            this.buttonDeleteType.Text = "删除类型";
            this.buttonDeleteType.UseVisualStyleBackColor = true;
            this.buttonDeleteType.Click += new System.EventHandler(this.buttonDeleteType_Click);
            // 
            // dataGridViewCardType
            // 
            this.dataGridViewCardType.AllowUserToAddRows = false;
            this.dataGridViewCardType.AllowUserToDeleteRows = false;
            this.dataGridViewCardType.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewCardType.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewCardType.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnKeyword,
            this.ColumnCardCount,
            this.ColumnAddressRemark});
            this.dataGridViewCardType.MultiSelect = false;
            this.dataGridViewCardType.ReadOnly = true;
            this.dataGridViewCardType.RowHeadersVisible = false;
            this.dataGridViewCardType.RowTemplate.Height = 23;
            this.dataGridViewCardType.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewCardType.SelectionChanged += new System.EventHandler(this.dataGridViewCardType_SelectionChanged);
            this.dataGridViewCardType.Location = new System.Drawing.Point(8, 18);
            this.dataGridViewCardType.Name = "dataGridViewCardType";
            this.dataGridViewCardType.Size = new System.Drawing.Size(234, 230);
            this.dataGridViewCardType.TabIndex = 6;
            // 
            // ColumnKeyword
            // 
            this.ColumnKeyword.DataPropertyName = "Keyword";
            this.ColumnKeyword.HeaderText = "卡类型";
            this.ColumnKeyword.Name = "ColumnKeyword";
            this.ColumnKeyword.ReadOnly = true;
            this.ColumnKeyword.Width = 100;
            // 
            // ColumnCardCount
            // 
            this.ColumnCardCount.DataPropertyName = "CardCount";
            this.ColumnCardCount.HeaderText = "卡数";
            this.ColumnCardCount.Name = "ColumnCardCount";
            this.ColumnCardCount.ReadOnly = true;
            this.ColumnCardCount.Width = 50;
            // 
            // ColumnAddressRemark
            // 
            this.ColumnAddressRemark.DataPropertyName = "AddressRemark";
            this.ColumnAddressRemark.HeaderText = "备注";
            this.ColumnAddressRemark.Name = "ColumnAddressRemark";
            this.ColumnAddressRemark.ReadOnly = true;
            this.ColumnAddressRemark.Width = 80;
            // 
            // groupBoxCardType
            // 
            this.groupBoxCardType.Controls.Add(this.dataGridViewCardType);
            this.groupBoxCardType.Controls.Add(this.labelKeyword);
            this.groupBoxCardType.Controls.Add(this.textBoxKeyword);
            this.groupBoxCardType.Controls.Add(this.labelRemark);
            this.groupBoxCardType.Controls.Add(this.textBoxRemark);
            this.groupBoxCardType.Controls.Add(this.buttonAddType);
            this.groupBoxCardType.Controls.Add(this.buttonDeleteType);
            this.groupBoxCardType.Location = new System.Drawing.Point(8, 6);
            this.groupBoxCardType.Name = "groupBoxCardType";
            this.groupBoxCardType.Size = new System.Drawing.Size(250, 352);
            this.groupBoxCardType.TabIndex = 7;
            this.groupBoxCardType.Text = "卡类型";
            this.groupBoxCardType.TabStop = false;
            // 
            // dataGridViewCardList
            // 
            this.dataGridViewCardList.AllowUserToAddRows = false;
            this.dataGridViewCardList.AllowUserToDeleteRows = false;
            this.dataGridViewCardList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewCardList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewCardList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnAccount,
            this.ColumnCardPass,
            this.ColumnExportTime,
            this.ColumnStatus});
            this.dataGridViewCardList.MultiSelect = false;
            this.dataGridViewCardList.ReadOnly = true;
            this.dataGridViewCardList.RowHeadersVisible = false;
            this.dataGridViewCardList.RowTemplate.Height = 23;
            this.dataGridViewCardList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewCardList.Location = new System.Drawing.Point(8, 18);
            this.dataGridViewCardList.Name = "dataGridViewCardList";
            this.dataGridViewCardList.Size = new System.Drawing.Size(318, 180);
            this.dataGridViewCardList.TabIndex = 8;
            // 
            // ColumnAccount
            // 
            this.ColumnAccount.DataPropertyName = "Account";
            this.ColumnAccount.HeaderText = "卡号";
            this.ColumnAccount.Name = "ColumnAccount";
            this.ColumnAccount.ReadOnly = true;
            this.ColumnAccount.Width = 90;
            // 
            // ColumnCardPass
            // 
            this.ColumnCardPass.DataPropertyName = "CardPass";
            this.ColumnCardPass.HeaderText = "密码";
            this.ColumnCardPass.Name = "ColumnCardPass";
            this.ColumnCardPass.ReadOnly = true;
            this.ColumnCardPass.Width = 90;
            // 
            // ColumnExportTime
            // 
            this.ColumnExportTime.DataPropertyName = "ExportTime";
            this.ColumnExportTime.HeaderText = "导入时间";
            this.ColumnExportTime.Name = "ColumnExportTime";
            this.ColumnExportTime.ReadOnly = true;
            this.ColumnExportTime.Width = 80;
            // 
            // ColumnStatus
            // 
            this.ColumnStatus.DataPropertyName = "Status";
            this.ColumnStatus.HeaderText = "状态";
            this.ColumnStatus.Name = "ColumnStatus";
            this.ColumnStatus.ReadOnly = true;
            this.ColumnStatus.Width = 50;
            // 
            // labelImportTip
            // 
            this.labelImportTip.AutoSize = true;
            this.labelImportTip.Location = new System.Drawing.Point(8, 206);
            this.labelImportTip.Name = "labelImportTip";
            this.labelImportTip.Size = new System.Drawing.Size(209, 12);
            this.labelImportTip.TabIndex = 9;
            this.labelImportTip.Text = "导入卡密（每行一张：卡号 密码）：";
            // 
            // textBoxImport
            // 
            this.textBoxImport.Multiline = true;
            this.textBoxImport.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxImport.Location = new System.Drawing.Point(8, 222);
            this.textBoxImport.Name = "textBoxImport";
            this.textBoxImport.Size = new System.Drawing.Size(318, 88);
            this.textBoxImport.TabIndex = 10;
            // 
            // buttonImport
            // 
            this.buttonImport.Location = new System.Drawing.Point(8, 318);
            this.buttonImport.Name = "buttonImport";
            this.buttonImport.Size = new System.Drawing.Size(85, 25);
            this.buttonImport.TabIndex = 11;
            this.buttonImport.Text = "导入卡密";
            this.buttonImport.UseVisualStyleBackColor = true;
            this.buttonImport.Click += new System.EventHandler(this.buttonImport_Click);
            // 
            // buttonOpenFile
            // 
            this.buttonOpenFile.Location = new System.Drawing.Point(100, 318);
            this.buttonOpenFile.Name = "buttonOpenFile";
            this.buttonOpenFile.Size = new System.Drawing.Size(85, 25);
            this.buttonOpenFile.TabIndex = 12;
            this.buttonOpenFile.Text = "从文件读入";
            this.buttonOpenFile.UseVisualStyleBackColor = true;
            this.buttonOpenFile.Click += new System.EventHandler(this.buttonOpenFile_Click);
            // 
            // labelImport
            // 
            this.labelImport.AutoSize = true;
            this.labelImport.Location = new System.Drawing.Point(195, 324);
            this.labelImport.Name = "labelImport";
            this.labelImport.Size = new System.Drawing.Size(5, 12);
            this.labelImport.TabIndex = 13;
            this.labelImport.Text = "";
            // 
            // groupBoxCardList
            // 
            this.groupBoxCardList.Controls.Add(this.dataGridViewCardList);
            this.groupBoxCardList.Controls.Add(this.labelImportTip);
            this.groupBoxCardList.Controls.Add(this.textBoxImport);
            this.groupBoxCardList.Controls.Add(this.buttonImport);
            this.groupBoxCardList.Controls.Add(this.buttonOpenFile);
            this.groupBoxCardList.Controls.Add(this.labelImport);
            this.groupBoxCardList.Location = new System.Drawing.Point(266, 6);
            this.groupBoxCardList.Name = "groupBoxCardList";
            this.groupBoxCardList.Size = new System.Drawing.Size(334, 352);
            this.groupBoxCardList.TabIndex = 14;
            this.groupBoxCardList.Text = "卡密";
            this.groupBoxCardList.TabStop = false;
            // 
            // tabPageCardStore
            // 
            this.tabPageCardStore.Controls.Add(this.groupBoxCardType);
            this.tabPageCardStore.Controls.Add(this.groupBoxCardList);
            this.tabPageCardStore.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCardStore.UseVisualStyleBackColor = true;
            this.tabPageCardStore.Location = new System.Drawing.Point(4, 22);
            this.tabPageCardStore.Name = "tabPageCardStore";
            this.tabPageCardStore.Size = new System.Drawing.Size(608, 374);
            this.tabPageCardStore.TabIndex = 15;
            this.tabPageCardStore.Text = "卡库管理";
            // 
            // dataGridViewPlatformCard
            // 
            this.dataGridViewPlatformCard.AllowUserToAddRows = false;
            this.dataGridViewPlatformCard.AllowUserToDeleteRows = false;
            this.dataGridViewPlatformCard.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewPlatformCard.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewPlatformCard.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnCardNumber,
            this.ColumnCardPassword,
            this.ColumnFaceValue,
            this.ColumnCreateDate});
            this.dataGridViewPlatformCard.MultiSelect = false;
            this.dataGridViewPlatformCard.ReadOnly = true;
            this.dataGridViewPlatformCard.RowHeadersVisible = false;
            this.dataGridViewPlatformCard.RowTemplate.Height = 23;
            this.dataGridViewPlatformCard.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewPlatformCard.Location = new System.Drawing.Point(8, 8);
            this.dataGridViewPlatformCard.Name = "dataGridViewPlatformCard";
            this.dataGridViewPlatformCard.Size = new System.Drawing.Size(592, 250);
            this.dataGridViewPlatformCard.TabIndex = 16;
            // 
            // ColumnCardNumber
            // 
            this.ColumnCardNumber.DataPropertyName = "CardNumber";
            this.ColumnCardNumber.HeaderText = "卡号";
            this.ColumnCardNumber.Name = "ColumnCardNumber";
            this.ColumnCardNumber.ReadOnly = true;
            this.ColumnCardNumber.Width = 150;
            // 
            // ColumnCardPassword
            // 
            this.ColumnCardPassword.DataPropertyName = "CardPassword";
            this.ColumnCardPassword.HeaderText = "密码";
            this.ColumnCardPassword.Name = "ColumnCardPassword";
            this.ColumnCardPassword.ReadOnly = true;
            this.ColumnCardPassword.Width = 150;
            // 
            // ColumnFaceValue
            // 
            this.ColumnFaceValue.DataPropertyName = "FaceValue";
            this.ColumnFaceValue.HeaderText = "面值";
            this.ColumnFaceValue.Name = "ColumnFaceValue";
            this.ColumnFaceValue.ReadOnly = true;
            this.ColumnFaceValue.Width = 80;
            // 
            // ColumnCreateDate
            // 
            this.ColumnCreateDate.DataPropertyName = "CreateDate";
            this.ColumnCreateDate.HeaderText = "生成时间";
            this.ColumnCreateDate.Name = "ColumnCreateDate";
            this.ColumnCreateDate.ReadOnly = true;
            this.ColumnCreateDate.Width = 150;
            // 
            // labelFaceValue
            // 
            this.labelFaceValue.AutoSize = true;
            this.labelFaceValue.Location = new System.Drawing.Point(8, 272);
            this.labelFaceValue.Name = "labelFaceValue";
            this.labelFaceValue.Size = new System.Drawing.Size(41, 12);
            this.labelFaceValue.TabIndex = 17;
            this.labelFaceValue.Text = "面值：";
            // 
            // numericUpDownFaceValue
            // 
            this.numericUpDownFaceValue.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownFaceValue.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownFaceValue.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDownFaceValue.Location = new System.Drawing.Point(50, 268);
            this.numericUpDownFaceValue.Name = "numericUpDownFaceValue";
            this.numericUpDownFaceValue.Size = new System.Drawing.Size(80, 21);
            this.numericUpDownFaceValue.TabIndex = 18;
            // 
            // labelQTY
            // 
            this.labelQTY.AutoSize = true;
            this.labelQTY.Location = new System.Drawing.Point(145, 272);
            this.labelQTY.Name = "labelQTY";
            this.labelQTY.Size = new System.Drawing.Size(41, 12);
            this.labelQTY.TabIndex = 19;
            this.labelQTY.Text = "数量：";
            // 
            // numericUpDownQTY
            // 
            this.numericUpDownQTY.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownQTY.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownQTY.Location = new System.Drawing.Point(187, 268);
            this.numericUpDownQTY.Name = "numericUpDownQTY";
            this.numericUpDownQTY.Size = new System.Drawing.Size(60, 21);
            this.numericUpDownQTY.TabIndex = 20;
            // 
            // labelTradePassword
            // 
            this.labelTradePassword.AutoSize = true;
            this.labelTradePassword.Location = new System.Drawing.Point(262, 272);
            this.labelTradePassword.Name = "labelTradePassword";
            this.labelTradePassword.Size = new System.Drawing.Size(65, 12);
            this.labelTradePassword.TabIndex = 21;
            this.labelTradePassword.Text = "交易密码：";
            // 
            // textBoxTradePassword
            // 
            this.textBoxTradePassword.PasswordChar = '*';
            this.textBoxTradePassword.Location = new System.Drawing.Point(328, 268);
            this.textBoxTradePassword.Name = "textBoxTradePassword";
            this.textBoxTradePassword.Size = new System.Drawing.Size(120, 21);
            this.textBoxTradePassword.TabIndex = 22;
            // 
            // checkBoxSaveTradePassword
            // 
            this.checkBoxSaveTradePassword.AutoSize = true;
            this.checkBoxSaveTradePassword.Location = new System.Drawing.Point(458, 270);
            this.checkBoxSaveTradePassword.Name = "checkBoxSaveTradePassword";
            this.checkBoxSaveTradePassword.Size = new System.Drawing.Size(96, 16);
            this.checkBoxSaveTradePassword.TabIndex = 23;
            this.checkBoxSaveTradePassword.Text = "保存交易密码";
            this.checkBoxSaveTradePassword.UseVisualStyleBackColor = true;
            // 
            // buttonMakeCard
            // 
            this.buttonMakeCard.Location = new System.Drawing.Point(50, 306);
            this.buttonMakeCard.Name = "buttonMakeCard";
            this.buttonMakeCard.Size = new System.Drawing.Size(90, 25);
            this.buttonMakeCard.TabIndex = 24;
            this.buttonMakeCard.Text = "生成充值卡";
            this.buttonMakeCard.UseVisualStyleBackColor = true;
            this.buttonMakeCard.Click += new System.EventHandler(this.buttonMakeCard_Click);
            // 
            // buttonImportPlatformCard
            // 
            this.buttonImportPlatformCard.Location = new System.Drawing.Point(150, 306);
            this.buttonImportPlatformCard.Name = "buttonImportPlatformCard";
            this.buttonImportPlatformCard.Size = new System.Drawing.Size(90, 25);
            this.buttonImportPlatformCard.TabIndex = 25;
            this.buttonImportPlatformCard.Text = "导入卡库";
            this.buttonImportPlatformCard.UseVisualStyleBackColor = true;
            this.buttonImportPlatformCard.Click += new System.EventHandler(this.buttonImportPlatformCard_Click);
            // 
            // buttonDeletePlatformCard
            // 
            this.buttonDeletePlatformCard.Location = new System.Drawing.Point(250, 306);
            this.buttonDeletePlatformCard.Name = "buttonDeletePlatformCard";
            this.buttonDeletePlatformCard.Size = new System.Drawing.Size(90, 25);
            this.buttonDeletePlatformCard.TabIndex = 26;
            this.buttonDeletePlatformCard.Text = "删除";
            this.buttonDeletePlatformCard.UseVisualStyleBackColor = true;
            this.buttonDeletePlatformCard.Click += new System.EventHandler(this.buttonDeletePlatformCard_Click);
            // 
            // labelPlatformTip
            // 
            this.labelPlatformTip.AutoSize = true;
            this.labelPlatformTip.Location = new System.Drawing.Point(8, 344);
            this.labelPlatformTip.Name = "labelPlatformTip";
            this.labelPlatformTip.Size = new System.Drawing.Size(437, 12);
            this.labelPlatformTip.TabIndex = 27;
            this.labelPlatformTip.Text = "导入卡库：把平台的充值卡导入“卡库管理”中选中的卡类型，导入后从平台删除";
            // 
            // tabPagePlatformCard
            // 
            this.tabPagePlatformCard.Controls.Add(this.dataGridViewPlatformCard);
            this.tabPagePlatformCard.Controls.Add(this.labelFaceValue);
            this.tabPagePlatformCard.Controls.Add(this.numericUpDownFaceValue);
            this.tabPagePlatformCard.Controls.Add(this.labelQTY);
            this.tabPagePlatformCard.Controls.Add(this.numericUpDownQTY);
            this.tabPagePlatformCard.Controls.Add(this.labelTradePassword);
            this.tabPagePlatformCard.Controls.Add(this.textBoxTradePassword);
            this.tabPagePlatformCard.Controls.Add(this.checkBoxSaveTradePassword);
            this.tabPagePlatformCard.Controls.Add(this.buttonMakeCard);
            this.tabPagePlatformCard.Controls.Add(this.buttonImportPlatformCard);
            this.tabPagePlatformCard.Controls.Add(this.buttonDeletePlatformCard);
            this.tabPagePlatformCard.Controls.Add(this.labelPlatformTip);
            this.tabPagePlatformCard.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePlatformCard.UseVisualStyleBackColor = true;
            this.tabPagePlatformCard.Location = new System.Drawing.Point(4, 22);
            this.tabPagePlatformCard.Name = "tabPagePlatformCard";
            this.tabPagePlatformCard.Size = new System.Drawing.Size(608, 374);
            this.tabPagePlatformCard.TabIndex = 28;
            this.tabPagePlatformCard.Text = "平台充值卡";
            // 
            // labelKeyWord
            // 
            this.labelKeyWord.AutoSize = true;
            this.labelKeyWord.Location = new System.Drawing.Point(20, 24);
            this.labelKeyWord.Name = "labelKeyWord";
            this.labelKeyWord.Size = new System.Drawing.Size(101, 12);
            this.labelKeyWord.TabIndex = 29;
            this.labelKeyWord.Text = "自动发卡关键字：";
            // 
            // textBoxKeyWord
            // 
            this.textBoxKeyWord.Location = new System.Drawing.Point(130, 20);
            this.textBoxKeyWord.Name = "textBoxKeyWord";
            this.textBoxKeyWord.Size = new System.Drawing.Size(300, 21);
            this.textBoxKeyWord.TabIndex = 30;
            // 
            // labelLeaveWord
            // 
            this.labelLeaveWord.AutoSize = true;
            this.labelLeaveWord.Location = new System.Drawing.Point(20, 60);
            this.labelLeaveWord.Name = "labelLeaveWord";
            this.labelLeaveWord.Size = new System.Drawing.Size(65, 12);
            this.labelLeaveWord.TabIndex = 31;
            this.labelLeaveWord.Text = "发卡留言：";
            // 
            // textBoxLeaveWord
            // 
            this.textBoxLeaveWord.Multiline = true;
            this.textBoxLeaveWord.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxLeaveWord.Location = new System.Drawing.Point(130, 56);
            this.textBoxLeaveWord.Name = "textBoxLeaveWord";
            this.textBoxLeaveWord.Size = new System.Drawing.Size(400, 80);
            this.textBoxLeaveWord.TabIndex = 32;
            // 
            // buttonSaveSetting
            // 
            this.buttonSaveSetting.Location = new System.Drawing.Point(130, 150);
            this.buttonSaveSetting.Name = "buttonSaveSetting";
            this.buttonSaveSetting.Size = new System.Drawing.Size(85, 25);
            this.buttonSaveSetting.TabIndex = 33;
            this.buttonSaveSetting.Text = "保存设置";
            this.buttonSaveSetting.UseVisualStyleBackColor = true;
            this.buttonSaveSetting.Click += new System.EventHandler(this.buttonSaveSetting_Click);
            // 
            // tabPageSetting
            // 
            this.tabPageSetting.Controls.Add(this.labelKeyWord);
            this.tabPageSetting.Controls.Add(this.textBoxKeyWord);
            this.tabPageSetting.Controls.Add(this.labelLeaveWord);
            this.tabPageSetting.Controls.Add(this.textBoxLeaveWord);
            this.tabPageSetting.Controls.Add(this.buttonSaveSetting);
            this.tabPageSetting.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSetting.UseVisualStyleBackColor = true;
            this.tabPageSetting.Location = new System.Drawing.Point(4, 22);
            this.tabPageSetting.Name = "tabPageSetting";
            this.tabPageSetting.Size = new System.Drawing.Size(608, 374);
            this.tabPageSetting.TabIndex = 34;
            this.tabPageSetting.Text = "卡库设置";
            // 
            // tabControlCard
            // 
            this.tabControlCard.Controls.Add(this.tabPageCardStore);
            this.tabControlCard.Controls.Add(this.tabPagePlatformCard);
            this.tabControlCard.Controls.Add(this.tabPageSetting);
            this.tabControlCard.Location = new System.Drawing.Point(12, 12);
            this.tabControlCard.Name = "tabControlCard";
            this.tabControlCard.Size = new System.Drawing.Size(616, 400);
            this.tabControlCard.TabIndex = 35;
            this.tabControlCard.SelectedIndex = 0;
            this.tabControlCard.SelectedIndexChanged += new System.EventHandler(this.tabControlCard_SelectedIndexChanged);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(543, 420);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(85, 25);
            this.buttonClose.TabIndex = 36;
            this.buttonClose.Text = "关闭";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // openFileDialogCard
            // 
            this.openFileDialogCard.Filter = "文本文件|*.txt|所有文件|*.*";
            // 
            // doCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 456);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.tabControlCard);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "doCard";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "卡密生成及发送";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.doCard_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCardType)).EndInit();
            this.groupBoxCardType.ResumeLayout(false);
            this.groupBoxCardType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCardList)).EndInit();
            this.groupBoxCardList.ResumeLayout(false);
            this.groupBoxCardList.PerformLayout();
            this.tabPageCardStore.ResumeLayout(false);
            this.tabPageCardStore.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPlatformCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFaceValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQTY)).EndInit();
            this.tabPagePlatformCard.ResumeLayout(false);
            this.tabPagePlatformCard.PerformLayout();
            this.tabPageSetting.ResumeLayout(false);
            this.tabPageSetting.PerformLayout();
            this.tabControlCard.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelKeyword;
        private System.Windows.Forms.TextBox textBoxKeyword;
        private System.Windows.Forms.Label labelRemark;
        private System.Windows.Forms.TextBox textBoxRemark;
        private System.Windows.Forms.Button buttonAddType;
        private System.Windows.Forms.Button buttonDeleteType;
        private System.Windows.Forms.DataGridView dataGridViewCardType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnKeyword;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCardCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAddressRemark;
        private System.Windows.Forms.GroupBox groupBoxCardType;
        private System.Windows.Forms.DataGridView dataGridViewCardList;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAccount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCardPass;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnExportTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnStatus;
        private System.Windows.Forms.Label labelImportTip;
        private System.Windows.Forms.TextBox textBoxImport;
        private System.Windows.Forms.Button buttonImport;
        private System.Windows.Forms.Button buttonOpenFile;
        private System.Windows.Forms.Label labelImport;
        private System.Windows.Forms.GroupBox groupBoxCardList;
        private System.Windows.Forms.TabPage tabPageCardStore;
        private System.Windows.Forms.DataGridView dataGridViewPlatformCard;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCardNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCardPassword;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnFaceValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCreateDate;
        private System.Windows.Forms.Label labelFaceValue;
        private System.Windows.Forms.NumericUpDown numericUpDownFaceValue;
        private System.Windows.Forms.Label labelQTY;
        private System.Windows.Forms.NumericUpDown numericUpDownQTY;
        private System.Windows.Forms.Label labelTradePassword;
        private System.Windows.Forms.TextBox textBoxTradePassword;
        private System.Windows.Forms.CheckBox checkBoxSaveTradePassword;
        private System.Windows.Forms.Button buttonMakeCard;
        private System.Windows.Forms.Button buttonImportPlatformCard;
        private System.Windows.Forms.Button buttonDeletePlatformCard;
        private System.Windows.Forms.Label labelPlatformTip;
        private System.Windows.Forms.TabPage tabPagePlatformCard;
        private System.Windows.Forms.Label labelKeyWord;
        private System.Windows.Forms.TextBox textBoxKeyWord;
        private System.Windows.Forms.Label labelLeaveWord;
        private System.Windows.Forms.TextBox textBoxLeaveWord;
        private System.Windows.Forms.Button buttonSaveSetting;
        private System.Windows.Forms.TabPage tabPageSetting;
        private System.Windows.Forms.TabControl tabControlCard;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.OpenFileDialog openFileDialogCard;
    }
}
