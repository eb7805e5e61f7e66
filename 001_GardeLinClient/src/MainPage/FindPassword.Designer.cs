namespace GardeLin.Client.MainPage
{
    partial class FindPassword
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FindPassword));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBoxIdentity = new System.Windows.Forms.TextBox();
            this.labelIdentityCard = new System.Windows.Forms.Label();
            this.labelADAccount = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonNext = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.radioButtonTrade = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButtonLogin = new System.Windows.Forms.RadioButton();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBoxIdentity);
            this.groupBox2.Controls.Add(this.labelIdentityCard);
            this.groupBox2.Controls.Add(this.labelADAccount);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(8, 49);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(277, 75);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // textBoxIdentity
            // 
            this.textBoxIdentity.Location = new System.Drawing.Point(98, 45);
            this.textBoxIdentity.Name = "textBoxIdentity";
            this.textBoxIdentity.Size = new System.Drawing.Size(156, 20);
            this.textBoxIdentity.TabIndex = 3;
            // 
            // labelIdentityCard
            // 
            this.labelIdentityCard.AutoSize = true;
            this.labelIdentityCard.Location = new System.Drawing.Point(13, 48);
            this.labelIdentityCard.Name = "labelIdentityCard";
            this.labelIdentityCard.Size = new System.Drawing.Size(79, 13);
            this.labelIdentityCard.TabIndex = 2;
            this.labelIdentityCard.Text = "身份证号码：";
            // 
            // labelADAccount
            // 
            this.labelADAccount.AutoSize = true;
            this.labelADAccount.Location = new System.Drawing.Point(98, 16);
            this.labelADAccount.Name = "labelADAccount";
            this.labelADAccount.Size = new System.Drawing.Size(35, 13);
            this.labelADAccount.TabIndex = 1;
            this.labelADAccount.Text = "label2";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "当前账户：";
            // 
            // buttonNext
            // 
            this.buttonNext.Location = new System.Drawing.Point(187, 139);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(75, 23);
            this.buttonNext.TabIndex = 2;
            this.buttonNext.Text = "下一步";
            this.buttonNext.UseVisualStyleBackColor = true;
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // radioButtonTrade
            // 
            this.radioButtonTrade.AutoSize = true;
            this.radioButtonTrade.Checked = true;
            this.radioButtonTrade.Location = new System.Drawing.Point(28, 16);
            this.radioButtonTrade.Name = "radioButtonTrade";
            this.radioButtonTrade.Size = new System.Drawing.Size(73, 17);
            this.radioButtonTrade.TabIndex = 0;
            this.radioButtonTrade.TabStop = true;
            this.radioButtonTrade.Text = "支付密码";
            this.radioButtonTrade.UseVisualStyleBackColor = true;
            this.radioButtonTrade.Click += new System.EventHandler(this.radioButtonTrade_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButtonLogin);
            this.groupBox1.Controls.Add(this.radioButtonTrade);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(277, 41);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "找回密码类型";
            // 
            // radioButtonLogin
            // 
            this.radioButtonLogin.AutoSize = true;
            this.radioButtonLogin.Location = new System.Drawing.Point(129, 16);
            this.radioButtonLogin.Name = "radioButtonLogin";
            this.radioButtonLogin.Size = new System.Drawing.Size(73, 17);
            this.radioButtonLogin.TabIndex = 1;
            this.radioButtonLogin.Text = "登录密码";
            this.radioButtonLogin.UseVisualStyleBackColor = true;
            this.radioButtonLogin.Visible = false;
            this.radioButtonLogin.Click += new System.EventHandler(this.radioButtonLogin_Click);
            // 
            // FindPassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(293, 172);
            this.Controls.Add(this.buttonNext);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(301, 210);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(301, 210);
            this.Name = "FindPassword";
            this.Padding = new System.Windows.Forms.Padding(8);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "找回密码";
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button buttonNext;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.TextBox textBoxIdentity;
        private System.Windows.Forms.Label labelIdentityCard;
        private System.Windows.Forms.Label labelADAccount;
        private System.Windows.Forms.RadioButton radioButtonTrade;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButtonLogin;
    }
}
