namespace GardeLin.Client.MainPage
{
    partial class ShoppingSetting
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
            this.groupBoxMonitor = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownRefresh = new System.Windows.Forms.NumericUpDown();
            this.checkBoxWindowNotice = new System.Windows.Forms.CheckBox();
            this.checkBoxVoiceNotice = new System.Windows.Forms.CheckBox();
            this.checkBoxEvaluateOrder = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxStopBalance = new System.Windows.Forms.TextBox();
            this.checkBoxLimitBuyQty = new System.Windows.Forms.CheckBox();
            this.textBoxLimitBuyQty = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxTopUpLeaveWord = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxSendCardKeyWord = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxSendCardLeaveWord = new System.Windows.Forms.TextBox();
            this.groupBoxShop = new System.Windows.Forms.GroupBox();
            this.comboBoxShopType = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxAutoSendKey = new System.Windows.Forms.TextBox();
            this.checkBoxIsEvaluate = new System.Windows.Forms.CheckBox();
            this.textBoxEvaluteContent = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxBlackAccountList = new System.Windows.Forms.TextBox();
            this.checkBoxAutoLeaveWord = new System.Windows.Forms.CheckBox();
            this.checkBoxLeaveWordCloseWindow = new System.Windows.Forms.CheckBox();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxMonitor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRefresh)).BeginInit();
            this.groupBoxShop.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxMonitor
            // 
            this.groupBoxMonitor.Controls.Add(this.label1);
            this.groupBoxMonitor.Controls.Add(this.numericUpDownRefresh);
            this.groupBoxMonitor.Controls.Add(this.checkBoxWindowNotice);
            this.groupBoxMonitor.Controls.Add(this.checkBoxVoiceNotice);
            this.groupBoxMonitor.Controls.Add(this.checkBoxEvaluateOrder);
            this.groupBoxMonitor.Controls.Add(this.label2);
            this.groupBoxMonitor.Controls.Add(this.textBoxStopBalance);
            this.groupBoxMonitor.Controls.Add(this.checkBoxLimitBuyQty);
            this.groupBoxMonitor.Controls.Add(this.textBoxLimitBuyQty);
            this.groupBoxMonitor.Controls.Add(this.label3);
            this.groupBoxMonitor.Controls.Add(this.textBoxTopUpLeaveWord);
            this.groupBoxMonitor.Controls.Add(this.label4);
            this.groupBoxMonitor.Controls.Add(this.textBoxSendCardKeyWord);
            this.groupBoxMonitor.Controls.Add(this.label5);
            this.groupBoxMonitor.Controls.Add(this.textBoxSendCardLeaveWord);
            this.groupBoxMonitor.Location = new System.Drawing.Point(8, 8);
            this.groupBoxMonitor.Name = "groupBoxMonitor";
            this.groupBoxMonitor.Size = new System.Drawing.Size(360, 232);
            this.groupBoxMonitor.TabIndex = 0;
            this.groupBoxMonitor.TabStop = false;
            this.groupBoxMonitor.Text = "监控设置";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 24);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "刷新店铺间隔（秒）：";
            // 
            // numericUpDownRefresh
            // 
            this.numericUpDownRefresh.Location = new System.Drawing.Point(150, 20);
            this.numericUpDownRefresh.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.numericUpDownRefresh.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericUpDownRefresh.Name = "numericUpDownRefresh";
            this.numericUpDownRefresh.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownRefresh.TabIndex = 1;
            this.numericUpDownRefresh.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // checkBoxWindowNotice
            // 
            this.checkBoxWindowNotice.AutoSize = true;
            this.checkBoxWindowNotice.Location = new System.Drawing.Point(12, 48);
            this.checkBoxWindowNotice.Name = "checkBoxWindowNotice";
            this.checkBoxWindowNotice.TabIndex = 2;
            this.checkBoxWindowNotice.Text = "有交易时弹出提示";
            this.checkBoxWindowNotice.UseVisualStyleBackColor = true;
            // 
            // checkBoxVoiceNotice
            // 
            this.checkBoxVoiceNotice.AutoSize = true;
            this.checkBoxVoiceNotice.Location = new System.Drawing.Point(150, 48);
            this.checkBoxVoiceNotice.Name = "checkBoxVoiceNotice";
            this.checkBoxVoiceNotice.TabIndex = 3;
            this.checkBoxVoiceNotice.Text = "有交易时声音提示";
            this.checkBoxVoiceNotice.UseVisualStyleBackColor = true;
            // 
            // checkBoxEvaluateOrder
            // 
            this.checkBoxEvaluateOrder.AutoSize = true;
            this.checkBoxEvaluateOrder.Location = new System.Drawing.Point(12, 72);
            this.checkBoxEvaluateOrder.Name = "checkBoxEvaluateOrder";
            this.checkBoxEvaluateOrder.TabIndex = 4;
            this.checkBoxEvaluateOrder.Text = "自动评价已完成的订单";
            this.checkBoxEvaluateOrder.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 100);
            this.label2.Name = "label2";
            this.label2.TabIndex = 5;
            this.label2.Text = "余额低于此数时停止监控：";
            // 
            // textBoxStopBalance
            // 
            this.textBoxStopBalance.Location = new System.Drawing.Point(174, 96);
            this.textBoxStopBalance.Name = "textBoxStopBalance";
            this.textBoxStopBalance.Size = new System.Drawing.Size(80, 20);
            this.textBoxStopBalance.TabIndex = 6;
            // 
            // checkBoxLimitBuyQty
            // 
            this.checkBoxLimitBuyQty.AutoSize = true;
            this.checkBoxLimitBuyQty.Location = new System.Drawing.Point(12, 124);
            this.checkBoxLimitBuyQty.Name = "checkBoxLimitBuyQty";
            this.checkBoxLimitBuyQty.TabIndex = 7;
            this.checkBoxLimitBuyQty.Text = "限制一次购买的数量：";
            this.checkBoxLimitBuyQty.UseVisualStyleBackColor = true;
            // 
            // textBoxLimitBuyQty
            // 
            this.textBoxLimitBuyQty.Location = new System.Drawing.Point(174, 122);
            this.textBoxLimitBuyQty.Name = "textBoxLimitBuyQty";
            this.textBoxLimitBuyQty.Size = new System.Drawing.Size(80, 20);
            this.textBoxLimitBuyQty.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 152);
            this.label3.Name = "label3";
            this.label3.TabIndex = 9;
            this.label3.Text = "自动充值留言：";
            // 
            // textBoxTopUpLeaveWord
            // 
            this.textBoxTopUpLeaveWord.Location = new System.Drawing.Point(120, 148);
            this.textBoxTopUpLeaveWord.Name = "textBoxTopUpLeaveWord";
            this.textBoxTopUpLeaveWord.Size = new System.Drawing.Size(228, 20);
            this.textBoxTopUpLeaveWord.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 178);
            this.label4.Name = "label4";
            this.label4.TabIndex = 11;
            this.label4.Text = "自动发卡关键字：";
            // 
            // textBoxSendCardKeyWord
            // 
            this.textBoxSendCardKeyWord.Location = new System.Drawing.Point(120, 174);
            this.textBoxSendCardKeyWord.Name = "textBoxSendCardKeyWord";
            this.textBoxSendCardKeyWord.Size = new System.Drawing.Size(228, 20);
            this.textBoxSendCardKeyWord.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 204);
            this.label5.Name = "label5";
            this.label5.TabIndex = 13;
            this.label5.Text = "自动发卡留言：";
            // 
            // textBoxSendCardLeaveWord
            // 
            this.textBoxSendCardLeaveWord.Location = new System.Drawing.Point(120, 200);
            this.textBoxSendCardLeaveWord.Name = "textBoxSendCardLeaveWord";
            this.textBoxSendCardLeaveWord.Size = new System.Drawing.Size(228, 20);
            this.textBoxSendCardLeaveWord.TabIndex = 14;
            // 
            // groupBoxShop
            // 
            this.groupBoxShop.Controls.Add(this.comboBoxShopType);
            this.groupBoxShop.Controls.Add(this.label6);
            this.groupBoxShop.Controls.Add(this.textBoxAutoSendKey);
            this.groupBoxShop.Controls.Add(this.checkBoxIsEvaluate);
            this.groupBoxShop.Controls.Add(this.textBoxEvaluteContent);
            this.groupBoxShop.Controls.Add(this.label7);
            this.groupBoxShop.Controls.Add(this.textBoxBlackAccountList);
            this.groupBoxShop.Controls.Add(this.checkBoxAutoLeaveWord);
            this.groupBoxShop.Controls.Add(this.checkBoxLeaveWordCloseWindow);
            this.groupBoxShop.Location = new System.Drawing.Point(8, 246);
            this.groupBoxShop.Name = "groupBoxShop";
            this.groupBoxShop.Size = new System.Drawing.Size(360, 182);
            this.groupBoxShop.TabIndex = 1;
            this.groupBoxShop.TabStop = false;
            this.groupBoxShop.Text = "店铺设置";
            // 
            // comboBoxShopType
            // 
            this.comboBoxShopType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxShopType.Items.AddRange(new object[] {
            "淘宝店铺",
            "拍拍店铺",
            "有啊店铺"});
            this.comboBoxShopType.Location = new System.Drawing.Point(12, 20);
            this.comboBoxShopType.Name = "comboBoxShopType";
            this.comboBoxShopType.Size = new System.Drawing.Size(120, 21);
            this.comboBoxShopType.TabIndex = 0;
            this.comboBoxShopType.SelectedIndexChanged += new System.EventHandler(this.comboBoxShopType_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 52);
            this.label6.Name = "label6";
            this.label6.TabIndex = 1;
            this.label6.Text = "自动充值宝贝关键字：";
            // 
            // textBoxAutoSendKey
            // 
            this.textBoxAutoSendKey.Location = new System.Drawing.Point(150, 48);
            this.textBoxAutoSendKey.Name = "textBoxAutoSendKey";
            this.textBoxAutoSendKey.Size = new System.Drawing.Size(198, 20);
            this.textBoxAutoSendKey.TabIndex = 2;
            // 
            // checkBoxIsEvaluate
            // 
            this.checkBoxIsEvaluate.AutoSize = true;
            this.checkBoxIsEvaluate.Location = new System.Drawing.Point(12, 76);
            this.checkBoxIsEvaluate.Name = "checkBoxIsEvaluate";
            this.checkBoxIsEvaluate.TabIndex = 3;
            this.checkBoxIsEvaluate.Text = "自动评价，内容：";
            this.checkBoxIsEvaluate.UseVisualStyleBackColor = true;
            // 
            // textBoxEvaluteContent
            // 
            this.textBoxEvaluteContent.Location = new System.Drawing.Point(150, 74);
            this.textBoxEvaluteContent.Name = "textBoxEvaluteContent";
            this.textBoxEvaluteContent.Size = new System.Drawing.Size(198, 20);
            this.textBoxEvaluteContent.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 104);
            this.label7.Name = "label7";
            this.label7.TabIndex = 5;
            this.label7.Text = "黑名单（逗号隔开）：";
            // 
            // textBoxBlackAccountList
            // 
            this.textBoxBlackAccountList.Location = new System.Drawing.Point(150, 100);
            this.textBoxBlackAccountList.Name = "textBoxBlackAccountList";
            this.textBoxBlackAccountList.Size = new System.Drawing.Size(198, 20);
            this.textBoxBlackAccountList.TabIndex = 6;
            // 
            // checkBoxAutoLeaveWord
            // 
            this.checkBoxAutoLeaveWord.AutoSize = true;
            this.checkBoxAutoLeaveWord.Location = new System.Drawing.Point(12, 128);
            this.checkBoxAutoLeaveWord.Name = "checkBoxAutoLeaveWord";
            this.checkBoxAutoLeaveWord.TabIndex = 7;
            this.checkBoxAutoLeaveWord.Text = "充值成功后自动给买家留言";
            this.checkBoxAutoLeaveWord.UseVisualStyleBackColor = true;
            // 
            // checkBoxLeaveWordCloseWindow
            // 
            this.checkBoxLeaveWordCloseWindow.AutoSize = true;
            this.checkBoxLeaveWordCloseWindow.Location = new System.Drawing.Point(12, 152);
            this.checkBoxLeaveWordCloseWindow.Name = "checkBoxLeaveWordCloseWindow";
            this.checkBoxLeaveWordCloseWindow.TabIndex = 8;
            this.checkBoxLeaveWordCloseWindow.Text = "留言后关闭旺旺窗口";
            this.checkBoxLeaveWordCloseWindow.UseVisualStyleBackColor = true;
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(196, 436);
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
            this.buttonCancel.Location = new System.Drawing.Point(288, 436);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(80, 24);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "取消";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // ShoppingSetting
            // 
            this.AcceptButton = this.buttonSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(376, 470);
            this.Controls.Add(this.groupBoxMonitor);
            this.Controls.Add(this.groupBoxShop);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShoppingSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "店铺监控设置";
            this.groupBoxMonitor.ResumeLayout(false);
            this.groupBoxMonitor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRefresh)).EndInit();
            this.groupBoxShop.ResumeLayout(false);
            this.groupBoxShop.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxMonitor;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDownRefresh;
        private System.Windows.Forms.CheckBox checkBoxWindowNotice;
        private System.Windows.Forms.CheckBox checkBoxVoiceNotice;
        private System.Windows.Forms.CheckBox checkBoxEvaluateOrder;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxStopBalance;
        private System.Windows.Forms.CheckBox checkBoxLimitBuyQty;
        private System.Windows.Forms.TextBox textBoxLimitBuyQty;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxTopUpLeaveWord;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxSendCardKeyWord;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxSendCardLeaveWord;
        private System.Windows.Forms.GroupBox groupBoxShop;
        private System.Windows.Forms.ComboBox comboBoxShopType;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxAutoSendKey;
        private System.Windows.Forms.CheckBox checkBoxIsEvaluate;
        private System.Windows.Forms.TextBox textBoxEvaluteContent;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxBlackAccountList;
        private System.Windows.Forms.CheckBox checkBoxAutoLeaveWord;
        private System.Windows.Forms.CheckBox checkBoxLeaveWordCloseWindow;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonCancel;
    }
}
