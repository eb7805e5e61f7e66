/*
 * Shows a fixed-size dialog where a logged-in user adds funds to a platform account, either by
 * redeeming a purchased top-up card code through the business layer or by opening purchase pages
 * in a browser. The constructor stores the user, platform and balance entities. The card handler
 * sends the user ID, session ID, platform ID and code to PlatformTrade.TopUpForPlatform. On a
 * success message it replaces FoBalanceEntity and sets DialogResult.OK, so a caller using
 * ShowDialog can read the new balance. Every handler except the direct-deposit one catches
 * exceptions and writes them to the client log instead of showing them.
 */
using System;
using System.Windows.Forms;
using GardeLin.Client.Common;
using GardeLin.BFLForClient.GardeLinService;
using GardeLin.BFLForClient;

namespace GardeLin.Client.MainPage
{
    public class PlatformTopUP : Form
    {
        /// <summary>
        /// Stays null because InitializeComponent assigns nothing to it, so the null check in
        /// Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonTopUP;
        private System.Windows.Forms.TextBox textBoxTopUpCardPW;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelADAccount;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button buttonAlipay;
        private System.Windows.Forms.ComboBox comboBoxAlipay;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button buttonPaiPai;
        private System.Windows.Forms.Button buttonTaoBao;
        private System.Windows.Forms.ComboBox comboBoxPaiPai;
        private System.Windows.Forms.Button buttonDespit;
        private System.Windows.Forms.Button buttonBuyertaobao;
        private System.Windows.Forms.ComboBox comboBoxTaoBao;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.LinkLabel linkLabelNewUserReadMe;
        private System.Windows.Forms.LinkLabel linkLabelManual;

        /// <summary>
        /// Set by the constructor; its EMailADAccount is shown at the top of the dialog, and its ID
        /// and SessionID go with every card redemption request.
        /// </summary>
        public Sys_UserEntity FoUserEntity { get; set; }
        /// <summary>
        /// Only its ID is used, as the platform identifier in the card redemption request.
        /// </summary>
        public PlatForm_informationEntity FoPlatForminformationEntity { get; set; }
        /// <summary>
        /// Holds the balance passed in, and is overwritten with the business layer's returned
        /// balance only after a redemption reported as successful.
        /// </summary>
        public PlatForm_BalanceEntity FoBalanceEntity { get; set; }

        /// <summary>
        /// Releases the designer container when disposing is true, then lets the base Form release
        /// its controls and window handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the three payment groups and the account panel while layout is suspended, so
        /// docking and sizes are applied once when layout resumes. The two card-value lists hold
        /// nine values with 100 first, and the direct-deposit list holds seven values starting at
        /// 10. buttonDespit is created disabled and hidden. Equal minimum and maximum form sizes
        /// keep the dialog from being resized.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlatformTopUP));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.buttonBuyertaobao = new System.Windows.Forms.Button();
            this.comboBoxTaoBao = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonPaiPai = new System.Windows.Forms.Button();
            this.buttonTopUP = new System.Windows.Forms.Button();
            this.textBoxTopUpCardPW = new System.Windows.Forms.TextBox();
            this.comboBoxPaiPai = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelADAccount = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.buttonAlipay = new System.Windows.Forms.Button();
            this.comboBoxAlipay = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.linkLabelNewUserReadMe = new System.Windows.Forms.LinkLabel();
            this.linkLabelManual = new System.Windows.Forms.LinkLabel();
            this.buttonDespit = new System.Windows.Forms.Button();
            this.buttonTaoBao = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.buttonBuyertaobao);
            this.groupBox1.Controls.Add(this.comboBoxTaoBao);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.buttonPaiPai);
            this.groupBox1.Controls.Add(this.buttonTopUP);
            this.groupBox1.Controls.Add(this.textBoxTopUpCardPW);
            this.groupBox1.Controls.Add(this.comboBoxPaiPai);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Location = new System.Drawing.Point(6, 85);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(347, 138);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "方法二：购买充值卡密";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(20, 121);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(294, 13);
            this.label7.TabIndex = 11;
            this.label7.Text = "充值成功后请30分钟内确认收货，以免资金被冻结";
            // 
            // buttonBuyertaobao
            // 
            this.buttonBuyertaobao.Location = new System.Drawing.Point(265, 16);
            this.buttonBuyertaobao.Name = "buttonBuyertaobao";
            this.buttonBuyertaobao.Size = new System.Drawing.Size(70, 23);
            this.buttonBuyertaobao.TabIndex = 10;
            this.buttonBuyertaobao.Text = "淘宝购买";
            this.buttonBuyertaobao.UseVisualStyleBackColor = true;
            this.buttonBuyertaobao.Click += new System.EventHandler(this.buttonBuyertaobao_Click);
            // 
            // comboBoxTaoBao
            // 
            this.comboBoxTaoBao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTaoBao.FormattingEnabled = true;
            this.comboBoxTaoBao.Items.AddRange(new object[] {
            "100",
            "50",
            "200",
            "300",
            "500",
            "1000",
            "2000",
            "3000",
            "5000"});
            this.comboBoxTaoBao.Location = new System.Drawing.Point(109, 17);
            this.comboBoxTaoBao.Name = "comboBoxTaoBao";
            this.comboBoxTaoBao.Size = new System.Drawing.Size(153, 21);
            this.comboBoxTaoBao.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(13, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(103, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "请选择卡密面值：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(43, 99);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(223, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "提示：仅输入购买到的平台充值卡密即可";
            // 
            // buttonPaiPai
            // 
            this.buttonPaiPai.Location = new System.Drawing.Point(265, 44);
            this.buttonPaiPai.Name = "buttonPaiPai";
            this.buttonPaiPai.Size = new System.Drawing.Size(70, 23);
            this.buttonPaiPai.TabIndex = 7;
            this.buttonPaiPai.Text = "拍拍购买";
            this.buttonPaiPai.UseVisualStyleBackColor = true;
            this.buttonPaiPai.Click += new System.EventHandler(this.buttonPaiPai_Click);
            // 
            // buttonTopUP
            // 
            this.buttonTopUP.Location = new System.Drawing.Point(265, 72);
            this.buttonTopUP.Name = "buttonTopUP";
            this.buttonTopUP.Size = new System.Drawing.Size(70, 23);
            this.buttonTopUP.TabIndex = 4;
            this.buttonTopUP.Text = "立即充值";
            this.buttonTopUP.UseVisualStyleBackColor = true;
            this.buttonTopUP.Click += new System.EventHandler(this.buttonTopUP_Click);
            // 
            // textBoxTopUpCardPW
            // 
            this.textBoxTopUpCardPW.Location = new System.Drawing.Point(109, 73);
            this.textBoxTopUpCardPW.Name = "textBoxTopUpCardPW";
            this.textBoxTopUpCardPW.Size = new System.Drawing.Size(153, 20);
            this.textBoxTopUpCardPW.TabIndex = 4;
            // 
            // comboBoxPaiPai
            // 
            this.comboBoxPaiPai.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPaiPai.FormattingEnabled = true;
            this.comboBoxPaiPai.Items.AddRange(new object[] {
            "100",
            "50",
            "200",
            "300",
            "500",
            "1000",
            "2000",
            "3000",
            "5000"});
            this.comboBoxPaiPai.Location = new System.Drawing.Point(109, 45);
            this.comboBoxPaiPai.Name = "comboBoxPaiPai";
            this.comboBoxPaiPai.Size = new System.Drawing.Size(153, 21);
            this.comboBoxPaiPai.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(5, 75);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.label2.Size = new System.Drawing.Size(111, 16);
            this.label2.TabIndex = 5;
            this.label2.Text = "输入买到的卡密：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(103, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "请选择卡密面值：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 8);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.label1.Size = new System.Drawing.Size(67, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "充值账户：";
            // 
            // labelADAccount
            // 
            this.labelADAccount.AutoSize = true;
            this.labelADAccount.Location = new System.Drawing.Point(83, 8);
            this.labelADAccount.Name = "labelADAccount";
            this.labelADAccount.Size = new System.Drawing.Size(35, 13);
            this.labelADAccount.TabIndex = 1;
            this.labelADAccount.Text = "label2";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelADAccount);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(6, 3);
            this.panel1.MaximumSize = new System.Drawing.Size(340, 27);
            this.panel1.MinimumSize = new System.Drawing.Size(340, 27);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(340, 27);
            this.panel1.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.buttonAlipay);
            this.groupBox2.Controls.Add(this.comboBoxAlipay);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(6, 225);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(347, 57);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "方法三：支付宝直储";
            // 
            // buttonAlipay
            // 
            this.buttonAlipay.Location = new System.Drawing.Point(256, 20);
            this.buttonAlipay.Name = "buttonAlipay";
            this.buttonAlipay.Size = new System.Drawing.Size(75, 23);
            this.buttonAlipay.TabIndex = 5;
            this.buttonAlipay.Text = "立即储值";
            this.buttonAlipay.UseVisualStyleBackColor = true;
            this.buttonAlipay.Click += new System.EventHandler(this.buttonAlipay_Click);
            // 
            // comboBoxAlipay
            // 
            this.comboBoxAlipay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlipay.FormattingEnabled = true;
            this.comboBoxAlipay.Items.AddRange(new object[] {
            "10",
            "20",
            "30",
            "50",
            "100",
            "200",
            "500"});
            this.comboBoxAlipay.Location = new System.Drawing.Point(119, 21);
            this.comboBoxAlipay.Name = "comboBoxAlipay";
            this.comboBoxAlipay.Size = new System.Drawing.Size(131, 21);
            this.comboBoxAlipay.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(103, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "请选择直储金额：";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.linkLabelNewUserReadMe);
            this.groupBox3.Controls.Add(this.linkLabelManual);
            this.groupBox3.Controls.Add(this.buttonDespit);
            this.groupBox3.Controls.Add(this.buttonTaoBao);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(6, 30);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(347, 52);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "方法一：淘宝直接购买（订单留言处写令狐充账号）";
            // 
            // linkLabelNewUserReadMe
            // 
            this.linkLabelNewUserReadMe.AutoSize = true;
            this.linkLabelNewUserReadMe.Location = new System.Drawing.Point(268, 24);
            this.linkLabelNewUserReadMe.Name = "linkLabelNewUserReadMe";
            this.linkLabelNewUserReadMe.Size = new System.Drawing.Size(67, 13);
            this.linkLabelNewUserReadMe.TabIndex = 11;
            this.linkLabelNewUserReadMe.TabStop = true;
            this.linkLabelNewUserReadMe.Text = "新用户必读";
            this.linkLabelNewUserReadMe.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelNewUserReadMe_LinkClicked);
            // 
            // linkLabelManual
            // 
            this.linkLabelManual.AutoSize = true;
            this.linkLabelManual.Location = new System.Drawing.Point(129, 25);
            this.linkLabelManual.Name = "linkLabelManual";
            this.linkLabelManual.Size = new System.Drawing.Size(103, 13);
            this.linkLabelManual.TabIndex = 10;
            this.linkLabelManual.TabStop = true;
            this.linkLabelManual.Text = "点击查看加款教程";
            this.linkLabelManual.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelManual_LinkClicked);
            // 
            // buttonDespit
            // 
            this.buttonDespit.Enabled = false;
            this.buttonDespit.Location = new System.Drawing.Point(189, 24);
            this.buttonDespit.Name = "buttonDespit";
            this.buttonDespit.Size = new System.Drawing.Size(125, 23);
            this.buttonDespit.TabIndex = 9;
            this.buttonDespit.Text = "点此向金牌代理购买";
            this.buttonDespit.UseVisualStyleBackColor = true;
            this.buttonDespit.Visible = false;
            this.buttonDespit.Click += new System.EventHandler(this.buttonDespit_Click);
            // 
            // buttonTaoBao
            // 
            this.buttonTaoBao.Location = new System.Drawing.Point(23, 19);
            this.buttonTaoBao.Name = "buttonTaoBao";
            this.buttonTaoBao.Size = new System.Drawing.Size(76, 23);
            this.buttonTaoBao.TabIndex = 6;
            this.buttonTaoBao.Text = "淘宝购买";
            this.buttonTaoBao.UseVisualStyleBackColor = true;
            this.buttonTaoBao.Click += new System.EventHandler(this.buttonTaoBao_Click);
            // 
            // PlatformTopUP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(359, 288);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(367, 326);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(367, 326);
            this.Name = "PlatformTopUP";
            this.Padding = new System.Windows.Forms.Padding(6, 3, 6, 6);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "平台充值加款";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// All three entities are stored as given. The user entity must not be null, because it is
        /// dereferenced before the constructor returns and outside any try block.
        /// </summary>
        public PlatformTopUP(Sys_UserEntity oUserEntity,
            PlatForm_informationEntity oPlatForminformationEntity,
            PlatForm_BalanceEntity oBalanceEntity)
        {
            // Must run first, because the following lines write to controls that it creates.
            InitializeComponent();

            FoUserEntity = oUserEntity;
            FoPlatForminformationEntity = oPlatForminformationEntity;
            FoBalanceEntity = oBalanceEntity;

            // A null user entity throws NullReferenceException here, and the dialog is never
            // shown.
            this.labelADAccount.Text = this.FoUserEntity.EMailADAccount;
            // Selecting the first item in each list means SelectedItem is not null when a purchase
            // handler reads it. The DropDownList style blocks free text, so the selection always
            // stays one of the listed values.
            this.comboBoxAlipay.SelectedIndex = 0;
            this.comboBoxPaiPai.SelectedIndex = 0;
            this.comboBoxTaoBao.SelectedIndex = 0;
        }

        /// <summary>
        /// Redeems the typed card code. The service fills the credited amount and a status message
        /// through ref parameters, and that message decides whether the dialog closes.
        /// </summary>
        private void buttonTopUP_Click(object sender, EventArgs e)
        {
            // Any exception from the service call is caught below, so the dialog stays open with
            // no message to the user.
            try
            {
                //接收BFL返回的报错信息
                string strMessage = "";
                //声明一个decimal类型的变量，用于存储用户当前充值的金额
                decimal decimalTopUpValue = 0;
                //获取前台界面充值卡密描述
                string strTopUpCardPW = this.textBoxTopUpCardPW.Text;

                //判断textBoxTopUpCardPW是否为空
                if (strTopUpCardPW.Trim() == "")
                {
                    // A code that is empty or only whitespace is rejected before any service call.
                    // Other codes are sent untrimmed, as typed.
                    MessageBox.Show("请输入充值卡密！", "提示");
                    return;
                }

                //实例化平台交易类
                PlatformTrade oPlatformTrade = new PlatformTrade();
                //调用BFL,生成平台充值请求，并且返回平台资金帐户对象给前台
                PlatForm_BalanceEntity oPlatForm_BalanceEntity = oPlatformTrade.TopUpForPlatform(this.FoUserEntity.ID.ToString(),
                    this.FoUserEntity.SessionID.ToString(),
                    this.FoPlatForminformationEntity.ID.ToString(),
                    strTopUpCardPW,
                    ref decimalTopUpValue,
                    ref strMessage);

                //判断BFL返回信息是否表示成功
                if (Common.Common.doBFLMsg(strMessage))
                {
                    // Reached only when Common.doBFLMsg accepts the returned message. Otherwise
                    // the stored balance is left unchanged and the form stays open.
                    this.FoBalanceEntity = oPlatForm_BalanceEntity;
                    // decimalTopUpValue starts at 0 and shows whatever amount the service wrote
                    // into it through the ref parameter.
                    MessageBox.Show(string.Format("平台充值成功,充值金额:{0}！", decimalTopUpValue), "提示");
                    // Setting DialogResult closes a form shown with ShowDialog and tells the
                    // caller to read FoBalanceEntity.
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // A new LogWriter is created for each failure, and the full exception text,
                // including the stack trace, is written.
                UtilityForClient.LogWriter oLogWriter = new UtilityForClient.LogWriter();
                oLogWriter.Write(ex.ToString());
            }
        }

        /// <summary>
        /// Opens a fixed store page by starting iexplore.exe. If the executable cannot be started,
        /// Process.Start throws, and the error is only logged.
        /// </summary>
        private void buttonTaoBao_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("iexplore.exe", @"http://store.example/");
            }
            catch (Exception ex)
            {
                UtilityForClient.LogWriter oLogWriter = new UtilityForClient.LogWriter();
                oLogWriter.Write(ex.ToString());
            }
        }

        private void buttonPaiPai_Click(object sender, EventArgs e)
        {
            try
            {
                // The constructor guarantees a selection, so ToString yields one of the listed
                // face values.
                string strTopUpValue = this.comboBoxPaiPai.SelectedItem.ToString();
                int intTopUpValue = 0;
                //将用户输入充值金额转换成int类型
                if (!int.TryParse(strTopUpValue, out intTopUpValue))
                {
                    // A value that is not numeric becomes 0, which matches no case, so nothing
                    // opens.
                    intTopUpValue = 0;
                }
                // Each face value maps to its own item page. For example, selecting "300" parses
                // to 300 and opens the page whose path contains 300.
                switch (intTopUpValue)
                {
                    case 100:
                        System.Diagnostics.Process.Start("iexplore.exe", @"http://shop.example/item/100/index.shtml");
                        break;
                    case 50:
                        System.Diagnostics.Process.Start("iexplore.exe", @"http://shop.example/item/50/index.shtml");
                        break;
                    case 200:
                        System.Diagnostics.Process.Start("iexplore.exe", @"http://shop.example/item/200/index.shtml");
                        break;
                    case 300:
                        System.Diagnostics.Process.Start("iexplore.exe", @"http://shop.example/item/300/index.shtml");
                        break;
                    case 500:
                        System.Diagnostics.Process.Start("iexplore.exe", @"http://shop.example/item/500/index.shtml");
                        break;
                    case 1000:
                        System.Diagnostics.Process.Start("iexplore.exe", @"http://shop.example/item/1000/index.shtml");
                        break;
                    case 2000:
                        System.Diagnostics.Process.Start("iexplore.exe", @"http://shop.example/item/2000/index.shtml");
                        break;
                    case 3000:
                        System.Diagnostics.Process.Start("iexplore.exe", @"http://shop.example/item/3000/index.shtml");
                        break;
                    case 5000:
                        System.Diagnostics.Process.Start("iexplore.exe", @"http://shop.example/item/5000/index.shtml");
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                UtilityForClient.LogWriter oLogWriter = new UtilityForClient.LogWriter();
                oLogWriter.Write(ex.ToString());
            }
        }

        /// <summary>
        /// 支付宝直储
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonAlipay_Click(object sender, EventArgs e)
        {
            // Only shows a notice. The amount selected in comboBoxAlipay is never read, and no
            // deposit is started.
            MessageBox.Show("支付宝直储暂时未开放，请选择其它方式充值!", "确定", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The button is disabled and hidden in InitializeComponent, so this handler runs only if
        /// those settings are changed.
        /// </summary>
        private void buttonDespit_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("iexplore.exe", @"http://store.example/view_page-76135746.htm");
            }
            catch (Exception ex)
            {
                UtilityForClient.LogWriter oLogWriter = new UtilityForClient.LogWriter();
                oLogWriter.Write(ex.ToString());
            }
        }

        /// <summary>
        /// 淘宝购买按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonBuyertaobao_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads the face value from the list next to this button, which was set to its
                // first item in the constructor.
                string strTopUpValue = this.comboBoxTaoBao.SelectedItem.ToString();
                int intTopUpValue = 0;
                //将用户输入充值金额转换成int类型
                if (!int.TryParse(strTopUpValue, out intTopUpValue))
                {
                    // Same fallback as the other purchase handler: an unparsable value becomes 0
                    // and falls through to default.
                    intTopUpValue = 0;
                }
                // The search address differs between cases only in the number. For example,
                // selecting "500" opens the search whose query carries 500.
                switch (intTopUpValue)
                {
                    case 100:
                        System.Diagnostics.Process.Start("iexplore.exe", @"http://store.example/?q=%BC%D3%BF%EE+100%D4%AA&searcy_type=item&s_from=newHeader&source=store&ssid=s5-e&search=y");
                        break;
                    case 10:
                        System.Diagnostics.Process.Start("iexplore.exe", @"http://store.example/");
                        break;
                    case 20:
                        System.Diagnostics.Process.Start("iexplore.exe", @"http://store.example/");
                        break;
                    case 30:
                        System.Diagnostics.Process.Start("iexplore.exe", @"http://store.example/");
                        break;
                    case 50:
                        System.Diagnostics.Process.Start("iexplore.exe", @"http://store.example/?q=%BC%D3%BF%EE+50%D4%AA&searcy_type=item&s_from=newHeader&source=store&ssid=s5-e&search=y");
                        break;
                    case 200:
                        System.Diagnostics.Process.Start("iexplore.exe", @"http://store.example/?q=%BC%D3%BF%EE+200%D4%AA&searcy_type=item&s_from=newHeader&source=store&ssid=s5-e&search=y");
                        break;
                    case 300:
                        System.Diagnostics.Process.Start("iexplore.exe", @"http://store.example/?q=%BC%D3%BF%EE+300%D4%AA&searcy_type=item&s_from=newHeader&source=store&ssid=s5-e&search=y");
                        break;
                    case 500:
                        System.Diagnostics.Process.Start("iexplore.exe", @"http://store.example/?q=%BC%D3%BF%EE+500%D4%AA&searcy_type=item&s_from=newHeader&source=store&ssid=s5-e&search=y");
                        break;
                    case 1000:
                        System.Diagnostics.Process.Start("iexplore.exe", @"http://store.example/?q=%BC%D3%BF%EE+1000%D4%AA&searcy_type=item&s_from=newHeader&source=store&ssid=s5-e&search=y");
                        break;
                    case 2000:
                        System.Diagnostics.Process.Start("iexplore.exe", @"http://store.example/?q=%BC%D3%BF%EE+2000%D4%AA&searcy_type=item&s_from=newHeader&source=store&ssid=s5-e&search=y");
                        break;
                    case 3000:
                        System.Diagnostics.Process.Start("iexplore.exe", @"http://store.example/?q=%BC%D3%BF%EE+3000%D4%AA&searcy_type=item&s_from=newHeader&source=store&ssid=s5-e&search=y");
                        break;
                    case 5000:
                        System.Diagnostics.Process.Start("iexplore.exe", @"http://store.example/?q=%BC%D3%BF%EE+5000%D4%AA&searcy_type=item&s_from=newHeader&source=store&ssid=s5-e&search=y");
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                UtilityForClient.LogWriter oLogWriter = new UtilityForClient.LogWriter();
                oLogWriter.Write(ex.ToString());
            }
        }

        /// <summary>
        /// 查看加款教程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkLabelManual_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens a fixed help page in iexplore.exe. A failure to start the process is
                // logged, not shown.
                System.Diagnostics.Process.Start("iexplore.exe", @"http://www.portal.example/news/html/?494.html");
            }
            catch (Exception ex)
            {
                UtilityForClient.LogWriter oLogWriter = new UtilityForClient.LogWriter();
                oLogWriter.Write(ex.ToString());
            }
        }

        /// <summary>
        /// 新用户必读
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkLabelNewUserReadMe_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens a fixed forum thread for new users. Errors are handled the same way as the
                // other browser links.
                System.Diagnostics.Process.Start("iexplore.exe", @"http://forum.example/group/thread/839265-258683137.htm");
            }
            catch (Exception ex)
            {
                UtilityForClient.LogWriter oLogWriter = new UtilityForClient.LogWriter();
                oLogWriter.Write(ex.ToString());
            }
        }
    }
}
