namespace GardeLin.Client.MainPage
{
    partial class SoftSetting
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
            this.checkBoxBubbleForIP = new System.Windows.Forms.CheckBox();
            this.checkBoxBubbleForTopUpOK = new System.Windows.Forms.CheckBox();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxBubbleForIP);
            this.groupBox1.Controls.Add(this.checkBoxBubbleForTopUpOK);
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(264, 76);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "托盘气泡提示";
            // 
            // checkBoxBubbleForIP
            // 
            this.checkBoxBubbleForIP.AutoSize = true;
            this.checkBoxBubbleForIP.Location = new System.Drawing.Point(16, 22);
            this.checkBoxBubbleForIP.Name = "checkBoxBubbleForIP";
            this.checkBoxBubbleForIP.TabIndex = 0;
            this.checkBoxBubbleForIP.Text = "登录时提示上次登录的时间和IP";
            this.checkBoxBubbleForIP.UseVisualStyleBackColor = true;
            // 
            // checkBoxBubbleForTopUpOK
            // 
            this.checkBoxBubbleForTopUpOK.AutoSize = true;
            this.checkBoxBubbleForTopUpOK.Location = new System.Drawing.Point(16, 46);
            this.checkBoxBubbleForTopUpOK.Name = "checkBoxBubbleForTopUpOK";
            this.checkBoxBubbleForTopUpOK.TabIndex = 1;
            this.checkBoxBubbleForTopUpOK.Text = "充值成功时提示（重新启动后生效）";
            this.checkBoxBubbleForTopUpOK.UseVisualStyleBackColor = true;
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(104, 92);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(80, 24);
            this.buttonSave.TabIndex = 1;
            this.buttonSave.Text = "保存";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(192, 92);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(80, 24);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "取消";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // SoftSetting
            // 
            this.AcceptButton = this.buttonSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(280, 124);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SoftSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "软件设置";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBoxBubbleForIP;
        private System.Windows.Forms.CheckBox checkBoxBubbleForTopUpOK;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonCancel;
    }
}
