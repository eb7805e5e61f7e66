namespace GardeLin.Client.MainPage
{
    partial class BuySoft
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BuySoft));
            this.label1 = new System.Windows.Forms.Label();
            this.labelADAccount = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelBalance = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxSoftType = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.labelPrice = new System.Windows.Forms.Label();
            this.radioButtonSelf = new System.Windows.Forms.RadioButton();
            this.radioButtonOther = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxBuyToADAccount = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxTradePW = new System.Windows.Forms.TextBox();
            this.buttonBuy = new System.Windows.Forms.Button();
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
            this.label2.Text = "可用余额：";
            // 
            // labelBalance
            // 
            this.labelBalance.AutoSize = true;
            this.labelBalance.Location = new System.Drawing.Point(110, 45);
            this.labelBalance.Name = "labelBalance";
            this.labelBalance.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 73);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "购买版本：";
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
            this.label4.Text = "价　　格：";
            // 
            // labelPrice
            // 
            this.labelPrice.AutoSize = true;
            this.labelPrice.Location = new System.Drawing.Point(110, 101);
            this.labelPrice.Name = "labelPrice";
            this.labelPrice.TabIndex = 7;
            // 
            // radioButtonSelf
            // 
            this.radioButtonSelf.AutoSize = true;
            this.radioButtonSelf.Checked = true;
            this.radioButtonSelf.TabStop = true;
            this.radioButtonSelf.Location = new System.Drawing.Point(110, 123);
            this.radioButtonSelf.Name = "radioButtonSelf";
            this.radioButtonSelf.TabIndex = 8;
            this.radioButtonSelf.Text = "为自己购买";
            this.radioButtonSelf.UseVisualStyleBackColor = true;
            // 
            // radioButtonOther
            // 
            this.radioButtonOther.AutoSize = true;
            this.radioButtonOther.Location = new System.Drawing.Point(110, 147);
            this.radioButtonOther.Name = "radioButtonOther";
            this.radioButtonOther.TabIndex = 9;
            this.radioButtonOther.Text = "为其他账户开通";
            this.radioButtonOther.UseVisualStyleBackColor = true;
            this.radioButtonOther.CheckedChanged += new System.EventHandler(this.radioButtonOther_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 178);
            this.label5.Name = "label5";
            this.label5.TabIndex = 10;
            this.label5.Text = "开通账户：";
            // 
            // textBoxBuyToADAccount
            // 
            this.textBoxBuyToADAccount.Enabled = false;
            this.textBoxBuyToADAccount.Location = new System.Drawing.Point(110, 175);
            this.textBoxBuyToADAccount.Name = "textBoxBuyToADAccount";
            this.textBoxBuyToADAccount.Size = new System.Drawing.Size(200, 20);
            this.textBoxBuyToADAccount.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 206);
            this.label6.Name = "label6";
            this.label6.TabIndex = 12;
            this.label6.Text = "交易密码：";
            // 
            // textBoxTradePW
            // 
            this.textBoxTradePW.PasswordChar = '*';
            this.textBoxTradePW.Location = new System.Drawing.Point(110, 203);
            this.textBoxTradePW.Name = "textBoxTradePW";
            this.textBoxTradePW.Size = new System.Drawing.Size(200, 20);
            this.textBoxTradePW.TabIndex = 13;
            // 
            // buttonBuy
            // 
            this.buttonBuy.Location = new System.Drawing.Point(110, 235);
            this.buttonBuy.Name = "buttonBuy";
            this.buttonBuy.Size = new System.Drawing.Size(75, 23);
            this.buttonBuy.TabIndex = 14;
            this.buttonBuy.Text = "确定购买";
            this.buttonBuy.UseVisualStyleBackColor = true;
            this.buttonBuy.Click += new System.EventHandler(this.buttonBuy_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(200, 235);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 15;
            this.buttonCancel.Text = "取消";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // BuySoft
            // 
            this.AcceptButton = this.buttonBuy;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(340, 272);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonBuy);
            this.Controls.Add(this.textBoxTradePW);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBoxBuyToADAccount);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.radioButtonOther);
            this.Controls.Add(this.radioButtonSelf);
            this.Controls.Add(this.labelPrice);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.comboBoxSoftType);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.labelBalance);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelADAccount);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BuySoft";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "购买软件";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelADAccount;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelBalance;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxSoftType;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelPrice;
        private System.Windows.Forms.RadioButton radioButtonSelf;
        private System.Windows.Forms.RadioButton radioButtonOther;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxBuyToADAccount;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxTradePW;
        private System.Windows.Forms.Button buttonBuy;
        private System.Windows.Forms.Button buttonCancel;
    }
}
