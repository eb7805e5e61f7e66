namespace GardeLin.Client.MainPage
{
    partial class PhoneGroupForMsg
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
            this.groupBoxGroup = new System.Windows.Forms.GroupBox();
            this.listBoxGroup = new System.Windows.Forms.ListBox();
            this.textBoxGroupName = new System.Windows.Forms.TextBox();
            this.buttonAddGroup = new System.Windows.Forms.Button();
            this.buttonDeleteGroup = new System.Windows.Forms.Button();
            this.groupBoxNumber = new System.Windows.Forms.GroupBox();
            this.dataGridViewNumber = new System.Windows.Forms.DataGridView();
            this.ColumnUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPhoneNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelNumber = new System.Windows.Forms.Label();
            this.textBoxNumber = new System.Windows.Forms.TextBox();
            this.buttonAddNumber = new System.Windows.Forms.Button();
            this.buttonDeleteNumber = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxGroup.SuspendLayout();
            this.groupBoxNumber.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxGroup
            // 
            this.groupBoxGroup.Controls.Add(this.listBoxGroup);
            this.groupBoxGroup.Controls.Add(this.textBoxGroupName);
            this.groupBoxGroup.Controls.Add(this.buttonAddGroup);
            this.groupBoxGroup.Controls.Add(this.buttonDeleteGroup);
            this.groupBoxGroup.Location = new System.Drawing.Point(12, 12);
            this.groupBoxGroup.Name = "groupBoxGroup";
            this.groupBoxGroup.Size = new System.Drawing.Size(170, 300);
            this.groupBoxGroup.TabIndex = 0;
            this.groupBoxGroup.TabStop = false;
            this.groupBoxGroup.Text = "号码组";
            // 
            // listBoxGroup
            // 
            this.listBoxGroup.ItemHeight = 12;
            this.listBoxGroup.Location = new System.Drawing.Point(10, 20);
            this.listBoxGroup.Name = "listBoxGroup";
            this.listBoxGroup.Size = new System.Drawing.Size(150, 196);
            this.listBoxGroup.TabIndex = 0;
            this.listBoxGroup.SelectedIndexChanged += new System.EventHandler(this.listBoxGroup_SelectedIndexChanged);
            // 
            // textBoxGroupName
            // 
            this.textBoxGroupName.Location = new System.Drawing.Point(10, 228);
            this.textBoxGroupName.Name = "textBoxGroupName";
            this.textBoxGroupName.Size = new System.Drawing.Size(150, 21);
            this.textBoxGroupName.TabIndex = 1;
            // 
            // buttonAddGroup
            // 
            this.buttonAddGroup.Location = new System.Drawing.Point(10, 260);
            this.buttonAddGroup.Name = "buttonAddGroup";
            this.buttonAddGroup.Size = new System.Drawing.Size(70, 25);
            this.buttonAddGroup.TabIndex = 2;
            this.buttonAddGroup.Text = "添加组";
            this.buttonAddGroup.UseVisualStyleBackColor = true;
            this.buttonAddGroup.Click += new System.EventHandler(this.buttonAddGroup_Click);
            // 
            // buttonDeleteGroup
            // 
            this.buttonDeleteGroup.Location = new System.Drawing.Point(90, 260);
            this.buttonDeleteGroup.Name = "buttonDeleteGroup";
            this.buttonDeleteGroup.Size = new System.Drawing.Size(70, 25);
            this.buttonDeleteGroup.TabIndex = 3;
            this.buttonDeleteGroup.Text = "删除组";
            this.buttonDeleteGroup.UseVisualStyleBackColor = true;
            this.buttonDeleteGroup.Click += new System.EventHandler(this.buttonDeleteGroup_Click);
            // 
            // groupBoxNumber
            // 
            this.groupBoxNumber.Controls.Add(this.dataGridViewNumber);
            this.groupBoxNumber.Controls.Add(this.labelName);
            this.groupBoxNumber.Controls.Add(this.textBoxName);
            this.groupBoxNumber.Controls.Add(this.labelNumber);
            this.groupBoxNumber.Controls.Add(this.textBoxNumber);
            this.groupBoxNumber.Controls.Add(this.buttonAddNumber);
            this.groupBoxNumber.Controls.Add(this.buttonDeleteNumber);
            this.groupBoxNumber.Location = new System.Drawing.Point(192, 12);
            this.groupBoxNumber.Name = "groupBoxNumber";
            this.groupBoxNumber.Size = new System.Drawing.Size(300, 300);
            this.groupBoxNumber.TabIndex = 1;
            this.groupBoxNumber.TabStop = false;
            this.groupBoxNumber.Text = "组里的号码";
            // 
            // dataGridViewNumber
            // 
            this.dataGridViewNumber.AllowUserToAddRows = false;
            this.dataGridViewNumber.AllowUserToDeleteRows = false;
            this.dataGridViewNumber.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewNumber.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewNumber.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnUserName,
            this.ColumnPhoneNumber});
            this.dataGridViewNumber.Location = new System.Drawing.Point(10, 20);
            this.dataGridViewNumber.MultiSelect = false;
            this.dataGridViewNumber.Name = "dataGridViewNumber";
            this.dataGridViewNumber.ReadOnly = true;
            this.dataGridViewNumber.RowHeadersVisible = false;
            this.dataGridViewNumber.RowTemplate.Height = 23;
            this.dataGridViewNumber.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewNumber.Size = new System.Drawing.Size(280, 196);
            this.dataGridViewNumber.TabIndex = 0;
            // 
            // ColumnUserName
            // 
            this.ColumnUserName.DataPropertyName = "UserName";
            this.ColumnUserName.HeaderText = "姓名";
            this.ColumnUserName.Name = "ColumnUserName";
            this.ColumnUserName.ReadOnly = true;
            this.ColumnUserName.Width = 110;
            // 
            // ColumnPhoneNumber
            // 
            this.ColumnPhoneNumber.DataPropertyName = "PhoneNumber";
            this.ColumnPhoneNumber.HeaderText = "号码";
            this.ColumnPhoneNumber.Name = "ColumnPhoneNumber";
            this.ColumnPhoneNumber.ReadOnly = true;
            this.ColumnPhoneNumber.Width = 150;
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(8, 232);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(41, 12);
            this.labelName.TabIndex = 1;
            this.labelName.Text = "姓名：";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(50, 228);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(80, 21);
            this.textBoxName.TabIndex = 2;
            // 
            // labelNumber
            // 
            this.labelNumber.AutoSize = true;
            this.labelNumber.Location = new System.Drawing.Point(138, 232);
            this.labelNumber.Name = "labelNumber";
            this.labelNumber.Size = new System.Drawing.Size(41, 12);
            this.labelNumber.TabIndex = 3;
            this.labelNumber.Text = "号码：";
            // 
            // textBoxNumber
            // 
            this.textBoxNumber.Location = new System.Drawing.Point(180, 228);
            this.textBoxNumber.MaxLength = 12;
            this.textBoxNumber.Name = "textBoxNumber";
            this.textBoxNumber.Size = new System.Drawing.Size(110, 21);
            this.textBoxNumber.TabIndex = 4;
            // 
            // buttonAddNumber
            // 
            this.buttonAddNumber.Location = new System.Drawing.Point(50, 260);
            this.buttonAddNumber.Name = "buttonAddNumber";
            this.buttonAddNumber.Size = new System.Drawing.Size(80, 25);
            this.buttonAddNumber.TabIndex = 5;
            this.buttonAddNumber.Text = "添加号码";
            this.buttonAddNumber.UseVisualStyleBackColor = true;
            this.buttonAddNumber.Click += new System.EventHandler(this.buttonAddNumber_Click);
            // 
            // buttonDeleteNumber
            // 
            this.buttonDeleteNumber.Location = new System.Drawing.Point(150, 260);
            this.buttonDeleteNumber.Name = "buttonDeleteNumber";
            this.buttonDeleteNumber.Size = new System.Drawing.Size(80, 25);
            this.buttonDeleteNumber.TabIndex = 6;
            this.buttonDeleteNumber.Text = "删除号码";
            this.buttonDeleteNumber.UseVisualStyleBackColor = true;
            this.buttonDeleteNumber.Click += new System.EventHandler(this.buttonDeleteNumber_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(150, 324);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(80, 26);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "确定";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(270, 324);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(80, 26);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "取消";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // PhoneGroupForMsg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(504, 362);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.groupBoxNumber);
            this.Controls.Add(this.groupBoxGroup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PhoneGroupForMsg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "群发号码组";
            this.groupBoxGroup.ResumeLayout(false);
            this.groupBoxGroup.PerformLayout();
            this.groupBoxNumber.ResumeLayout(false);
            this.groupBoxNumber.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewNumber)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxGroup;
        private System.Windows.Forms.ListBox listBoxGroup;
        private System.Windows.Forms.TextBox textBoxGroupName;
        private System.Windows.Forms.Button buttonAddGroup;
        private System.Windows.Forms.Button buttonDeleteGroup;
        private System.Windows.Forms.GroupBox groupBoxNumber;
        private System.Windows.Forms.DataGridView dataGridViewNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnUserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPhoneNumber;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label labelNumber;
        private System.Windows.Forms.TextBox textBoxNumber;
        private System.Windows.Forms.Button buttonAddNumber;
        private System.Windows.Forms.Button buttonDeleteNumber;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
