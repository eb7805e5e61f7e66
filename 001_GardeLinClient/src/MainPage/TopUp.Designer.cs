namespace GardeLin.Client.MainPage
{
    partial class TopUp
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
            this.groupBoxOrder = new System.Windows.Forms.GroupBox();
            this.labelOrder = new System.Windows.Forms.Label();
            this.labelTradePassword = new System.Windows.Forms.Label();
            this.textBoxTradePassword = new System.Windows.Forms.TextBox();
            this.checkBoxSaveTradePassword = new System.Windows.Forms.CheckBox();
            this.buttonTopUp = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxOrder.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxOrder
            // 
            this.groupBoxOrder.Controls.Add(this.labelOrder);
            this.groupBoxOrder.Location = new System.Drawing.Point(12, 12);
            this.groupBoxOrder.Name = "groupBoxOrder";
            this.groupBoxOrder.Size = new System.Drawing.Size(336, 232);
            this.groupBoxOrder.TabIndex = 0;
            this.groupBoxOrder.TabStop = false;
            this.groupBoxOrder.Text = "请确认充值信息";
            // 
            // labelOrder
            // 
            this.labelOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelOrder.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelOrder.Location = new System.Drawing.Point(3, 17);
            this.labelOrder.Name = "labelOrder";
            this.labelOrder.Padding = new System.Windows.Forms.Padding(10, 5, 5, 5);
            this.labelOrder.Size = new System.Drawing.Size(330, 212);
            this.labelOrder.TabIndex = 0;
            // 
            // labelTradePassword
            // 
            this.labelTradePassword.AutoSize = true;
            this.labelTradePassword.Location = new System.Drawing.Point(22, 259);
            this.labelTradePassword.Name = "labelTradePassword";
            this.labelTradePassword.Size = new System.Drawing.Size(65, 12);
            this.labelTradePassword.TabIndex = 1;
            this.labelTradePassword.Text = "交易密码：";
            // 
            // textBoxTradePassword
            // 
            this.textBoxTradePassword.Location = new System.Drawing.Point(93, 255);
            this.textBoxTradePassword.Name = "textBoxTradePassword";
            this.textBoxTradePassword.PasswordChar = '*';
            this.textBoxTradePassword.Size = new System.Drawing.Size(150, 21);
            this.textBoxTradePassword.TabIndex = 2;
            // 
            // checkBoxSaveTradePassword
            // 
            this.checkBoxSaveTradePassword.AutoSize = true;
            this.checkBoxSaveTradePassword.Location = new System.Drawing.Point(252, 257);
            this.checkBoxSaveTradePassword.Name = "checkBoxSaveTradePassword";
            this.checkBoxSaveTradePassword.Size = new System.Drawing.Size(96, 16);
            this.checkBoxSaveTradePassword.TabIndex = 3;
            this.checkBoxSaveTradePassword.Text = "保存交易密码";
            this.checkBoxSaveTradePassword.UseVisualStyleBackColor = true;
            // 
            // buttonTopUp
            // 
            this.buttonTopUp.Location = new System.Drawing.Point(93, 292);
            this.buttonTopUp.Name = "buttonTopUp";
            this.buttonTopUp.Size = new System.Drawing.Size(80, 26);
            this.buttonTopUp.TabIndex = 4;
            this.buttonTopUp.Text = "确定充值";
            this.buttonTopUp.UseVisualStyleBackColor = true;
            this.buttonTopUp.Click += new System.EventHandler(this.buttonTopUp_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(190, 292);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(80, 26);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "取消";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // TopUp
            // 
            this.AcceptButton = this.buttonTopUp;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(360, 332);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonTopUp);
            this.Controls.Add(this.checkBoxSaveTradePassword);
            this.Controls.Add(this.textBoxTradePassword);
            this.Controls.Add(this.labelTradePassword);
            this.Controls.Add(this.groupBoxOrder);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TopUp";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "充值确认";
            this.groupBoxOrder.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxOrder;
        private System.Windows.Forms.Label labelOrder;
        private System.Windows.Forms.Label labelTradePassword;
        private System.Windows.Forms.TextBox textBoxTradePassword;
        private System.Windows.Forms.CheckBox checkBoxSaveTradePassword;
        private System.Windows.Forms.Button buttonTopUp;
        private System.Windows.Forms.Button buttonCancel;
    }
}
