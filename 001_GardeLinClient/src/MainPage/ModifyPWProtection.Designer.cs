namespace GardeLin.Client.MainPage
{
    partial class ModifyPWProtection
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModifyPWProtection));
            this.groupBoxOld = new System.Windows.Forms.GroupBox();
            this.labelOldQuestion = new System.Windows.Forms.Label();
            this.textBoxOldAnswer = new System.Windows.Forms.TextBox();
            this.labelOldQuestion1 = new System.Windows.Forms.Label();
            this.textBoxOldAnswer1 = new System.Windows.Forms.TextBox();
            this.groupBoxNew = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxQuestion = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxAnswer = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxQuestion1 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxAnswer1 = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxOld.SuspendLayout();
            this.groupBoxNew.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxOld
            // 
            this.groupBoxOld.Controls.Add(this.labelOldQuestion);
            this.groupBoxOld.Controls.Add(this.textBoxOldAnswer);
            this.groupBoxOld.Controls.Add(this.labelOldQuestion1);
            this.groupBoxOld.Controls.Add(this.textBoxOldAnswer1);
            this.groupBoxOld.Location = new System.Drawing.Point(12, 12);
            this.groupBoxOld.Name = "groupBoxOld";
            this.groupBoxOld.Size = new System.Drawing.Size(310, 120);
            this.groupBoxOld.TabIndex = 0;
            this.groupBoxOld.TabStop = false;
            this.groupBoxOld.Text = "原来的问题，请输入答案";
            // 
            // labelOldQuestion
            // 
            this.labelOldQuestion.AutoSize = true;
            this.labelOldQuestion.Location = new System.Drawing.Point(14, 22);
            this.labelOldQuestion.Name = "labelOldQuestion";
            this.labelOldQuestion.TabIndex = 0;
            // 
            // textBoxOldAnswer
            // 
            this.textBoxOldAnswer.Location = new System.Drawing.Point(88, 40);
            this.textBoxOldAnswer.Name = "textBoxOldAnswer";
            this.textBoxOldAnswer.Size = new System.Drawing.Size(200, 21);
            this.textBoxOldAnswer.TabIndex = 1;
            // 
            // labelOldQuestion1
            // 
            this.labelOldQuestion1.AutoSize = true;
            this.labelOldQuestion1.Location = new System.Drawing.Point(14, 68);
            this.labelOldQuestion1.Name = "labelOldQuestion1";
            this.labelOldQuestion1.TabIndex = 2;
            // 
            // textBoxOldAnswer1
            // 
            this.textBoxOldAnswer1.Location = new System.Drawing.Point(88, 86);
            this.textBoxOldAnswer1.Name = "textBoxOldAnswer1";
            this.textBoxOldAnswer1.Size = new System.Drawing.Size(200, 21);
            this.textBoxOldAnswer1.TabIndex = 3;
            // 
            // groupBoxNew
            // 
            this.groupBoxNew.Controls.Add(this.label2);
            this.groupBoxNew.Controls.Add(this.comboBoxQuestion);
            this.groupBoxNew.Controls.Add(this.label3);
            this.groupBoxNew.Controls.Add(this.textBoxAnswer);
            this.groupBoxNew.Controls.Add(this.label4);
            this.groupBoxNew.Controls.Add(this.comboBoxQuestion1);
            this.groupBoxNew.Controls.Add(this.label5);
            this.groupBoxNew.Controls.Add(this.textBoxAnswer1);
            this.groupBoxNew.Location = new System.Drawing.Point(12, 140);
            this.groupBoxNew.Name = "groupBoxNew";
            this.groupBoxNew.Size = new System.Drawing.Size(310, 136);
            this.groupBoxNew.TabIndex = 1;
            this.groupBoxNew.TabStop = false;
            this.groupBoxNew.Text = "新的问题和答案";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 24);
            this.label2.Name = "label2";
            this.label2.TabIndex = 0;
            this.label2.Text = "问 题 一：";
            // 
            // comboBoxQuestion
            // 
            this.comboBoxQuestion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxQuestion.Location = new System.Drawing.Point(88, 20);
            this.comboBoxQuestion.Name = "comboBoxQuestion";
            this.comboBoxQuestion.Size = new System.Drawing.Size(200, 20);
            this.comboBoxQuestion.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 52);
            this.label3.Name = "label3";
            this.label3.TabIndex = 2;
            this.label3.Text = "答 案 一：";
            // 
            // textBoxAnswer
            // 
            this.textBoxAnswer.Location = new System.Drawing.Point(88, 48);
            this.textBoxAnswer.Name = "textBoxAnswer";
            this.textBoxAnswer.Size = new System.Drawing.Size(200, 21);
            this.textBoxAnswer.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 80);
            this.label4.Name = "label4";
            this.label4.TabIndex = 4;
            this.label4.Text = "问 题 二：";
            // 
            // comboBoxQuestion1
            // 
            this.comboBoxQuestion1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxQuestion1.Location = new System.Drawing.Point(88, 76);
            this.comboBoxQuestion1.Name = "comboBoxQuestion1";
            this.comboBoxQuestion1.Size = new System.Drawing.Size(200, 20);
            this.comboBoxQuestion1.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 108);
            this.label5.Name = "label5";
            this.label5.TabIndex = 6;
            this.label5.Text = "答 案 二：";
            // 
            // textBoxAnswer1
            // 
            this.textBoxAnswer1.Location = new System.Drawing.Point(88, 104);
            this.textBoxAnswer1.Name = "textBoxAnswer1";
            this.textBoxAnswer1.Size = new System.Drawing.Size(200, 21);
            this.textBoxAnswer1.TabIndex = 7;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(166, 288);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "确定";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(247, 288);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "取消";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // ModifyPWProtection
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(334, 324);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.groupBoxNew);
            this.Controls.Add(this.groupBoxOld);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ModifyPWProtection";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "修改密码保护";
            this.groupBoxOld.ResumeLayout(false);
            this.groupBoxOld.PerformLayout();
            this.groupBoxNew.ResumeLayout(false);
            this.groupBoxNew.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxOld;
        private System.Windows.Forms.Label labelOldQuestion;
        private System.Windows.Forms.TextBox textBoxOldAnswer;
        private System.Windows.Forms.Label labelOldQuestion1;
        private System.Windows.Forms.TextBox textBoxOldAnswer1;
        private System.Windows.Forms.GroupBox groupBoxNew;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxQuestion;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxAnswer;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBoxQuestion1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxAnswer1;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
