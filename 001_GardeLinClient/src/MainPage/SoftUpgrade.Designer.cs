namespace GardeLin.Client.MainPage
{
    partial class SoftUpgrade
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SoftUpgrade));
            this.label1 = new System.Windows.Forms.Label();
            this.labelADAccount = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelSoftType = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxSoftType = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.labelMoney = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labelBalance = new System.Windows.Forms.Label();
            this.buttonUpgrade = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "当前账户：";
            // 
            // labelADAccount
            // 
            this.labelADAccount.AutoSize = true;
            this.labelADAccount.Location = new System.Drawing.Point(110, 20);
            this.labelADAccount.Name = "labelADAccount";
            this.labelADAccount.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 45);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "当前版本：";
            // 
            // labelSoftType
            // 
            this.labelSoftType.AutoSize = true;
            this.labelSoftType.Location = new System.Drawing.Point(110, 45);
            this.labelSoftType.Name = "labelSoftType";
            this.labelSoftType.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 73);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "升级到：";
            // 
            // comboBoxSoftType
            // 
            this.comboBoxSoftType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSoftType.FormattingEnabled = true;
            this.comboBoxSoftType.Location = new System.Drawing.Point(110, 70);
            this.comboBoxSoftType.Name = "comboBoxSoftType";
            this.comboBoxSoftType.Size = new System.Drawing.Size(200, 21);
            this.comboBoxSoftType.TabIndex = 5;
            this.comboBoxSoftType.SelectedIndexChanged += new System.EventHandler(this.comboBoxSoftType_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 101);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "需补差价：";
            // 
            // labelMoney
            // 
            this.labelMoney.AutoSize = true;
            this.labelMoney.Location = new System.Drawing.Point(110, 101);
            this.labelMoney.Name = "labelMoney";
            this.labelMoney.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 126);
            this.label5.Name = "label5";
            this.label5.TabIndex = 8;
            this.label5.Text = "可用余额：";
            // 
            // labelBalance
            // 
            this.labelBalance.AutoSize = true;
            this.labelBalance.Location = new System.Drawing.Point(110, 126);
            this.labelBalance.Name = "labelBalance";
            this.labelBalance.TabIndex = 9;
            // 
            // buttonUpgrade
            // 
            this.buttonUpgrade.Location = new System.Drawing.Point(110, 152);
            this.buttonUpgrade.Name = "buttonUpgrade";
            this.buttonUpgrade.Size = new System.Drawing.Size(75, 23);
            this.buttonUpgrade.TabIndex = 10;
            this.buttonUpgrade.Text = "立即升级";
            this.buttonUpgrade.UseVisualStyleBackColor = true;
            this.buttonUpgrade.Click += new System.EventHandler(this.buttonUpgrade_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(200, 152);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 11;
            this.buttonCancel.Text = "取消";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // SoftUpgrade
            // 
            this.AcceptButton = this.buttonUpgrade;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(340, 190);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonUpgrade);
            this.Controls.Add(this.labelBalance);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.labelMoney);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.comboBoxSoftType);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.labelSoftType);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelADAccount);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SoftUpgrade";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "软件升级";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelADAccount;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelSoftType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxSoftType;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelMoney;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labelBalance;
        private System.Windows.Forms.Button buttonUpgrade;
        private System.Windows.Forms.Button buttonCancel;
    }
}
