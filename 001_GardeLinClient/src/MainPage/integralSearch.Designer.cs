namespace GardeLin.Client.MainPage
{
    partial class integralSearch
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(integralSearch));
            this.dataGridViewIntegral = new System.Windows.Forms.DataGridView();
            this.ColumnIntegralType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnIntegral = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCreateDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewIntegral)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewIntegral
            // 
            this.dataGridViewIntegral.AllowUserToAddRows = false;
            this.dataGridViewIntegral.AllowUserToDeleteRows = false;
            this.dataGridViewIntegral.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewIntegral.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnIntegralType,
            this.ColumnIntegral,
            this.ColumnRemark,
            this.ColumnCreateDate});
            this.dataGridViewIntegral.Location = new System.Drawing.Point(12, 12);
            this.dataGridViewIntegral.Name = "dataGridViewIntegral";
            this.dataGridViewIntegral.ReadOnly = true;
            this.dataGridViewIntegral.RowHeadersVisible = false;
            this.dataGridViewIntegral.Size = new System.Drawing.Size(496, 336);
            this.dataGridViewIntegral.TabIndex = 0;
            // 
            // ColumnIntegralType
            // 
            this.ColumnIntegralType.DataPropertyName = "IntegralType";
            this.ColumnIntegralType.HeaderText = "积分类型";
            this.ColumnIntegralType.Name = "ColumnIntegralType";
            this.ColumnIntegralType.ReadOnly = true;
            this.ColumnIntegralType.Width = 120;
            // 
            // ColumnIntegral
            // 
            this.ColumnIntegral.DataPropertyName = "Integral";
            this.ColumnIntegral.HeaderText = "积分";
            this.ColumnIntegral.Name = "ColumnIntegral";
            this.ColumnIntegral.ReadOnly = true;
            this.ColumnIntegral.Width = 80;
            // 
            // ColumnRemark
            // 
            this.ColumnRemark.DataPropertyName = "Remark";
            this.ColumnRemark.HeaderText = "备注";
            this.ColumnRemark.Name = "ColumnRemark";
            this.ColumnRemark.ReadOnly = true;
            this.ColumnRemark.Width = 150;
            // 
            // ColumnCreateDate
            // 
            this.ColumnCreateDate.DataPropertyName = "CreateDate";
            this.ColumnCreateDate.HeaderText = "时间";
            this.ColumnCreateDate.Name = "ColumnCreateDate";
            this.ColumnCreateDate.ReadOnly = true;
            this.ColumnCreateDate.Width = 130;
            // 
            // integralSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 360);
            this.Controls.Add(this.dataGridViewIntegral);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "integralSearch";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "积分查询";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewIntegral)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridViewIntegral;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnIntegralType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnIntegral;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnRemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCreateDate;
    }
}
