/*
 * Shows one user's account and platform details in a fixed-size dialog and lets the user edit
 * their contact fields. The constructor takes the user and platform entities, fetches the platform
 * balance through UserManagement, then builds the controls and fills them. The Modify button sends
 * the edited contact fields back through UserManagement and, on success, replaces FoUserEntity
 * with the returned entity and closes the dialog with OK. The Paint handlers turn certain status
 * labels red, and the send-code button asks for a verification code for the bound mobile.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GardeLin.BFLForClient;
using GardeLin.BFLForClient.GardeLinService;
using GardeLin.Client.Common;

namespace GardeLin.Client.MainPage
{
    /// <summary>
    /// 用户信息
    /// </summary>
    public class UserInformation : Form
    {
        private Sys_UserEntity _oUserEntity;

        /// <summary>
        /// 用户信息
        /// </summary>
        public Sys_UserEntity FoUserEntity
        {
            get { return _oUserEntity; }
            set { _oUserEntity = value; }
        }
        private PlatForm_informationEntity _oPlatForminformationEntity;

        /// <summary>
        /// 用户信息
        /// </summary>
        public PlatForm_informationEntity FoPlatForminformationEntity
        {
            get { return _oPlatForminformationEntity; }
            set { _oPlatForminformationEntity = value; }
        }


        private PlatForm_BalanceEntity _oPlatFormBalanceEntity;

        public PlatForm_BalanceEntity FoPlatFormBalanceEntity
        {
            get { return _oPlatFormBalanceEntity; }
            set { _oPlatFormBalanceEntity = value; }
        }

        /// <summary>
        /// 用户信息
        /// </summary>
        /// <param name="oUserEntity">用户信息</param>
        public UserInformation(Sys_UserEntity oUserEntity, PlatForm_informationEntity oPlatForminformationEntity)
        {
            UserManagement oUserManagement = new UserManagement();
            string msg = "";
            this.FoUserEntity = oUserEntity;
            this.FoPlatForminformationEntity = oPlatForminformationEntity;
            // The balance is looked up by user ID, session ID and platform record ID, and any
            // service message comes back through msg by ref.
            this.FoPlatFormBalanceEntity = oUserManagement.GetBalanceEntityByPlatFormID(this.FoUserEntity.ID.ToString(),
                         this.FoUserEntity.SessionID, this.FoPlatForminformationEntity.ID.ToString(), ref msg);
            // When doBFLMsg rejects the message, the constructor returns before
            // InitializeComponent runs, so none of the controls are created.
            if (!Common.Common.doBFLMsg(msg))
            {
                return;
            }
            this.InitializeComponent();
            this.labelEmailADAccount.Text = this.FoUserEntity.EMailADAccount;
            this.labelUserNumber.Text = this.FoPlatForminformationEntity.UserNumber;
            // IsPasswordProtection.Value throws InvalidOperationException if the field is null. A
            // value of 0 shows the not-applied text, which labelIdentityCard_Paint then colours
            // red.
            this.labelIdentityCard.Text = this.FoPlatForminformationEntity.IsPasswordProtection.Value == 0 ? "未申请密码保护" : this.FoPlatForminformationEntity.IdentityCard;
            this.labelUserName.Text = this.FoUserEntity.UserNameChinese;
            this.labelUserType.Text = GardeLin.BFLForClient.Common.GetUserTypeByPlatFormFlag(this.FoPlatForminformationEntity.PlatFormFlag.Value);
            // A flag of 0 shows the not-purchased text, which labelBuyDate_Paint colours red. Any
            // other flag shows BuyDate.
            this.labelBuyDate.Text = (this.FoPlatForminformationEntity.PlatFormFlag.GetValueOrDefault() == 0 && (this.FoPlatForminformationEntity.PlatFormFlag.HasValue)) ? "未购买" : this.FoPlatForminformationEntity.BuyDate.ToString();
            this.labelPlatformBalance.Text = this.FoPlatFormBalanceEntity.Balance.Value.ToString();
            this.labelRegisterDate.Text = this.FoPlatForminformationEntity.CreateDate.ToString();
            this.labelLoginTimes.Text = this.FoUserEntity.LoginTimes.ToString();
            this.labelOnLineHours.Text = this.FoPlatForminformationEntity.OnLineTime.Value.ToString() + " 小时";
            // The superior ID is shown offset by 100000, so an AccreditUserID of 25 displays as
            // "100025". A null ID or a value below 1 shows a placeholder.
            this.labelAccreditUserID.Text = (this.FoPlatForminformationEntity.AccreditUserID.HasValue &&
                                            this.FoPlatForminformationEntity.AccreditUserID.Value >= 1)
                                                ? Convert.ToString(this.FoPlatForminformationEntity.AccreditUserID.Value + 100000)
                                                : "暂 无";
            this.textBoxAddress.Text = this.FoUserEntity.Address;
            this.textBoxMobilePhone.Text = this.FoUserEntity.MobilePhoneNumber;
            this.textBoxQQ.Text = this.FoUserEntity.QQ;
            this.textBoxMSN.Text = this.FoUserEntity.MSN;
            // The verification-code label, text box and send button are visible only when the user
            // already has a non-blank mobile number. buttonModify_Click uses the same test to
            // decide whether a code is required.
            this.labelMsg.Visible = ((string.IsNullOrEmpty(this.FoUserEntity.MobilePhoneNumber) || this.FoUserEntity.MobilePhoneNumber.Trim() == "")) ? false : true;
            this.textBoxMsg.Visible = ((string.IsNullOrEmpty(this.FoUserEntity.MobilePhoneNumber) || this.FoUserEntity.MobilePhoneNumber.Trim() == "")) ? false : true;
            this.buttonSendMsg.Visible = ((string.IsNullOrEmpty(this.FoUserEntity.MobilePhoneNumber) || this.FoUserEntity.MobilePhoneNumber.Trim() == "")) ? false : true;
        }

        /// <summary>
        /// The mobile text must be non-blank and contain no '*', so a masked value such as
        /// "138****1234" is rejected. A verification code is required only if a mobile number is
        /// already bound. The untrimmed text-box values are sent to the service.
        /// </summary>
        private void buttonModify_Click(object sender, EventArgs e)
        {
            string msgNew = "";
            string mobileNew = this.textBoxMobilePhone.Text.Trim();
            if (string.IsNullOrEmpty(mobileNew) || mobileNew.Trim() == "" || mobileNew.IndexOf("*") > -1)
            {
                MessageBox.Show("请输入正确的手机号码！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            string messageFromMobile = this.textBoxMsg.Text;

            if (!string.IsNullOrEmpty(this.FoUserEntity.MobilePhoneNumber) && this.FoUserEntity.MobilePhoneNumber.Trim() != "")
            {
                if (string.IsNullOrEmpty(messageFromMobile) || messageFromMobile.Trim() == "")
                {
                    MessageBox.Show("请输入手机验证码！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            UserManagement oUserManagement = new UserManagement();
            Sys_UserEntity fsu = oUserManagement.ModifyUserContactInformation(this.FoUserEntity.ID.ToString(), this.FoUserEntity.SessionID,
                                               textBoxAddress.Text, textBoxMobilePhone.Text,
                                               textBoxQQ.Text, textBoxMSN.Text, messageFromMobile, ref msgNew);
            if (Common.Common.doBFLMsg(msgNew))
            {
                // Setting DialogResult closes the form when it was shown with ShowDialog. The
                // caller can then read the refreshed entity from FoUserEntity.
                this.FoUserEntity = fsu;
                MessageBox.Show("用户信息修改成功！", "提示");
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// This runs on every repaint. It only ever sets the colour to red and never resets it.
        /// </summary>
        private void labelBuyDate_Paint(object sender, PaintEventArgs e)
        {
            string status = this.labelBuyDate.Text;
            if (status == "未购买")
            {
                this.labelBuyDate.ForeColor = Color.Red;
            }
        }

        private void labelIdentityCard_Paint(object sender, PaintEventArgs e)
        {
            string status = this.labelIdentityCard.Text;
            if (status == "未申请密码保护")
            {
                this.labelIdentityCard.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// If TryParse fails, Balance stays 0, so text that is not a number is coloured red just
        /// like a zero balance. For example, "0.00" parses to 0 and is shown red.
        /// </summary>
        private void labelPlatformBalance_Paint(object sender, PaintEventArgs e)
        {
            string status = this.labelPlatformBalance.Text;
            decimal Balance = 0;
            decimal.TryParse(status, out Balance);
            if (Balance == 0)
            {
                this.labelPlatformBalance.ForeColor = Color.Red;
            }
        }

        private void buttonSendMsg_Click(object sender, EventArgs e)
        {
            new GardeLin.BFLForClient.doMsg();

            // Requests a code for the user's e-mail account and ID, passing a purpose string.
            // Value throws InvalidOperationException if the user ID is null.
            GardeLin.Client.Common.Common.SendVerificationCodeMsg(this.FoUserEntity.EMailADAccount, this.FoUserEntity.ID.Value, "解除手机绑定");
        }

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out every control inside a group box that fills the form. MinimumSize and
        /// MaximumSize are equal, so the window cannot be resized. The MSN box and its label are
        /// hidden. The verification-code controls sit on roughly the same row (y ≈ 313).
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UserInformation));
            this.label1 = new Label();
            this.labelEmailADAccount = new Label();
            this.groupBox1 = new GroupBox();
            this.textBoxMSN = new TextBox();
            this.label2 = new Label();
            this.buttonModify = new Button();
            this.textBoxMobilePhone = new TextBox();
            this.textBoxQQ = new TextBox();
            this.textBoxAddress = new TextBox();
            this.label26 = new Label();
            this.label25 = new Label();
            this.label24 = new Label();
            this.labelAccreditUserID = new Label();
            this.label21 = new Label();
            this.labelOnLineHours = new Label();
            this.label19 = new Label();
            this.labelLoginTimes = new Label();
            this.label17 = new Label();
            this.labelRegisterDate = new Label();
            this.label15 = new Label();
            this.labelPlatformBalance = new Label();
            this.label13 = new Label();
            this.labelBuyDate = new Label();
            this.label11 = new Label();
            this.labelUserType = new Label();
            this.label9 = new Label();
            this.labelIdentityCard = new Label();
            this.label7 = new Label();
            this.labelUserName = new Label();
            this.label5 = new Label();
            this.labelUserNumber = new Label();
            this.label3 = new Label();
            this.textBoxMsg = new TextBox();
            this.labelMsg = new Label();
            this.buttonSendMsg = new Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(5, 14);
            this.label1.Name = "label1";
            this.label1.Size = new Size(96, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "E-Mail（账号）：";
            // 
            // labelEmailADAccount
            // 
            this.labelEmailADAccount.AutoSize = true;
            this.labelEmailADAccount.Location = new Point(107, 14);
            this.labelEmailADAccount.Name = "labelEmailADAccount";
            this.labelEmailADAccount.Size = new Size(35, 13);
            this.labelEmailADAccount.TabIndex = 1;
            this.labelEmailADAccount.Text = "label2";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonSendMsg);
            this.groupBox1.Controls.Add(this.textBoxMsg);
            this.groupBox1.Controls.Add(this.labelMsg);
            this.groupBox1.Controls.Add(this.textBoxMSN);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.buttonModify);
            this.groupBox1.Controls.Add(this.textBoxMobilePhone);
            this.groupBox1.Controls.Add(this.textBoxQQ);
            this.groupBox1.Controls.Add(this.textBoxAddress);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.labelAccreditUserID);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.labelOnLineHours);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.labelLoginTimes);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.labelRegisterDate);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.labelPlatformBalance);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.labelBuyDate);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.labelUserType);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.labelIdentityCard);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.labelUserName);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.labelUserNumber);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.labelEmailADAccount);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(3, 0);
            this.groupBox1.Margin = new Padding(1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(1);
            this.groupBox1.Size = new Size(273, 377);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // textBoxMSN
            // 
            this.textBoxMSN.Location = new Point(107, 312);
            this.textBoxMSN.Name = "textBoxMSN";
            this.textBoxMSN.Size = new Size(154, 20);
            this.textBoxMSN.TabIndex = 30;
            this.textBoxMSN.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(35, 318);
            this.label2.Name = "label2";
            this.label2.Size = new Size(67, 13);
            this.label2.TabIndex = 31;
            this.label2.Text = "联系MSN：";
            this.label2.Visible = false;
            // 
            // buttonModify
            // 
            this.buttonModify.Location = new Point(87, 341);
            this.buttonModify.Name = "buttonModify";
            this.buttonModify.Size = new Size(95, 23);
            this.buttonModify.TabIndex = 31;
            this.buttonModify.Text = "修改";
            this.buttonModify.UseVisualStyleBackColor = true;
            this.buttonModify.Click += new EventHandler(this.buttonModify_Click);
            // 
            // textBoxMobilePhone
            // 
            this.textBoxMobilePhone.Location = new Point(107, 287);
            this.textBoxMobilePhone.Name = "textBoxMobilePhone";
            this.textBoxMobilePhone.Size = new Size(154, 20);
            this.textBoxMobilePhone.TabIndex = 29;
            // 
            // textBoxQQ
            // 
            this.textBoxQQ.Location = new Point(107, 263);
            this.textBoxQQ.Name = "textBoxQQ";
            this.textBoxQQ.Size = new Size(154, 20);
            this.textBoxQQ.TabIndex = 28;
            // 
            // textBoxAddress
            // 
            this.textBoxAddress.Location = new Point(107, 240);
            this.textBoxAddress.Name = "textBoxAddress";
            this.textBoxAddress.Size = new Size(154, 20);
            this.textBoxAddress.TabIndex = 27;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new Point(34, 290);
            this.label26.Name = "label26";
            this.label26.Size = new Size(67, 13);
            this.label26.TabIndex = 26;
            this.label26.Text = "绑定手机：";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new Point(34, 266);
            this.label25.Name = "label25";
            this.label25.Size = new Size(68, 13);
            this.label25.TabIndex = 25;
            this.label25.Text = "联 系  QQ：";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new Point(34, 243);
            this.label24.Name = "label24";
            this.label24.Size = new Size(67, 13);
            this.label24.TabIndex = 24;
            this.label24.Text = "所在城市：";
            // 
            // labelAccreditUserID
            // 
            this.labelAccreditUserID.AutoSize = true;
            this.labelAccreditUserID.Location = new Point(107, 223);
            this.labelAccreditUserID.Name = "labelAccreditUserID";
            this.labelAccreditUserID.Size = new Size(41, 13);
            this.labelAccreditUserID.TabIndex = 21;
            this.labelAccreditUserID.Text = "label20";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new Point(34, 223);
            this.label21.Name = "label21";
            this.label21.Size = new Size(67, 13);
            this.label21.TabIndex = 20;
            this.label21.Text = "上级编号：";
            // 
            // labelOnLineHours
            // 
            this.labelOnLineHours.AutoSize = true;
            this.labelOnLineHours.Location = new Point(107, 202);
            this.labelOnLineHours.Name = "labelOnLineHours";
            this.labelOnLineHours.Size = new Size(41, 13);
            this.labelOnLineHours.TabIndex = 19;
            this.labelOnLineHours.Text = "label18";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new Point(34, 202);
            this.label19.Name = "label19";
            this.label19.Size = new Size(67, 13);
            this.label19.TabIndex = 18;
            this.label19.Text = "在线时间：";
            // 
            // labelLoginTimes
            // 
            this.labelLoginTimes.AutoSize = true;
            this.labelLoginTimes.Location = new Point(107, 183);
            this.labelLoginTimes.Name = "labelLoginTimes";
            this.labelLoginTimes.Size = new Size(41, 13);
            this.labelLoginTimes.TabIndex = 17;
            this.labelLoginTimes.Text = "label16";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new Point(34, 183);
            this.label17.Name = "label17";
            this.label17.Size = new Size(67, 13);
            this.label17.TabIndex = 16;
            this.label17.Text = "登录次数：";
            // 
            // labelRegisterDate
            // 
            this.labelRegisterDate.AutoSize = true;
            this.labelRegisterDate.Location = new Point(107, 163);
            this.labelRegisterDate.Name = "labelRegisterDate";
            this.labelRegisterDate.Size = new Size(41, 13);
            this.labelRegisterDate.TabIndex = 15;
            this.labelRegisterDate.Text = "label14";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new Point(34, 163);
            this.label15.Name = "label15";
            this.label15.Size = new Size(67, 13);
            this.label15.TabIndex = 14;
            this.label15.Text = "注册日期：";
            // 
            // labelPlatformBalance
            // 
            this.labelPlatformBalance.AutoSize = true;
            this.labelPlatformBalance.Location = new Point(107, 143);
            this.labelPlatformBalance.Name = "labelPlatformBalance";
            this.labelPlatformBalance.Size = new Size(41, 13);
            this.labelPlatformBalance.TabIndex = 13;
            this.labelPlatformBalance.Text = "label12";
            this.labelPlatformBalance.Paint += new PaintEventHandler(this.labelPlatformBalance_Paint);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new Point(34, 143);
            this.label13.Name = "label13";
            this.label13.Size = new Size(67, 13);
            this.label13.TabIndex = 12;
            this.label13.Text = "平台余额：";
            // 
            // labelBuyDate
            // 
            this.labelBuyDate.AutoSize = true;
            this.labelBuyDate.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(134)));
            this.labelBuyDate.Location = new Point(107, 122);
            this.labelBuyDate.Name = "labelBuyDate";
            this.labelBuyDate.Size = new Size(41, 13);
            this.labelBuyDate.TabIndex = 11;
            this.labelBuyDate.Text = "label10";
            this.labelBuyDate.Paint += new PaintEventHandler(this.labelBuyDate_Paint);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(34, 122);
            this.label11.Name = "label11";
            this.label11.Size = new Size(67, 13);
            this.label11.TabIndex = 10;
            this.label11.Text = "购买时间：";
            // 
            // labelUserType
            // 
            this.labelUserType.AutoSize = true;
            this.labelUserType.Location = new Point(107, 100);
            this.labelUserType.Name = "labelUserType";
            this.labelUserType.Size = new Size(75, 13);
            this.labelUserType.TabIndex = 9;
            this.labelUserType.Text = "labelUserType";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(34, 100);
            this.label9.Name = "label9";
            this.label9.Size = new Size(67, 13);
            this.label9.TabIndex = 8;
            this.label9.Text = "用户类型：";
            // 
            // labelIdentityCard
            // 
            this.labelIdentityCard.AutoSize = true;
            this.labelIdentityCard.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(134)));
            this.labelIdentityCard.Location = new Point(107, 77);
            this.labelIdentityCard.Name = "labelIdentityCard";
            this.labelIdentityCard.Size = new Size(35, 13);
            this.labelIdentityCard.TabIndex = 7;
            this.labelIdentityCard.Text = "label6";
            this.labelIdentityCard.Paint += new PaintEventHandler(this.labelIdentityCard_Paint);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(34, 77);
            this.label7.Name = "label7";
            this.label7.Size = new Size(67, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "身份证号：";
            // 
            // labelUserName
            // 
            this.labelUserName.AutoSize = true;
            this.labelUserName.Location = new Point(107, 55);
            this.labelUserName.Name = "labelUserName";
            this.labelUserName.Size = new Size(35, 13);
            this.labelUserName.TabIndex = 5;
            this.labelUserName.Text = "label4";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(34, 55);
            this.label5.Name = "label5";
            this.label5.Size = new Size(67, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "真实姓名：";
            // 
            // labelUserNumber
            // 
            this.labelUserNumber.AutoSize = true;
            this.labelUserNumber.Location = new Point(107, 34);
            this.labelUserNumber.Name = "labelUserNumber";
            this.labelUserNumber.Size = new Size(35, 13);
            this.labelUserNumber.TabIndex = 3;
            this.labelUserNumber.Text = "label2";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(34, 34);
            this.label3.Name = "label3";
            this.label3.Size = new Size(67, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "用户编号：";
            // 
            // textBoxMsg
            // 
            this.textBoxMsg.Location = new Point(107, 313);
            this.textBoxMsg.Name = "textBoxMsg";
            this.textBoxMsg.Size = new Size(78, 20);
            this.textBoxMsg.TabIndex = 33;
            // 
            // labelMsg
            // 
            this.labelMsg.AutoSize = true;
            this.labelMsg.Location = new Point(23, 315);
            this.labelMsg.Name = "labelMsg";
            this.labelMsg.Size = new Size(79, 13);
            this.labelMsg.TabIndex = 32;
            this.labelMsg.Text = "手机验证码：";
            // 
            // buttonSendMsg
            // 
            this.buttonSendMsg.Location = new Point(186, 310);
            this.buttonSendMsg.Name = "buttonSendMsg";
            this.buttonSendMsg.Size = new Size(75, 23);
            this.buttonSendMsg.TabIndex = 34;
            this.buttonSendMsg.Text = "发送验证码";
            this.buttonSendMsg.UseVisualStyleBackColor = true;
            this.buttonSendMsg.Click += new EventHandler(this.buttonSendMsg_Click);
            // 
            // UserInformation
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(279, 380);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(287, 418);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(287, 418);
            this.Name = "UserInformation";
            this.Padding = new Padding(3, 0, 3, 3);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "  用户信息";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private Label label1;
        private Label labelEmailADAccount;
        private GroupBox groupBox1;
        private Label label26;
        private Label label25;
        private Label label24;
        private Label labelAccreditUserID;
        private Label label21;
        private Label labelOnLineHours;
        private Label label19;
        private Label labelLoginTimes;
        private Label label17;
        private Label labelRegisterDate;
        private Label label15;
        private Label labelPlatformBalance;
        private Label label13;
        private Label labelBuyDate;
        private Label label11;
        private Label labelUserType;
        private Label label9;
        private Label labelIdentityCard;
        private Label label7;
        private Label labelUserName;
        private Label label5;
        private Label labelUserNumber;
        private Label label3;
        private TextBox textBoxMobilePhone;
        private TextBox textBoxQQ;
        private TextBox textBoxAddress;
        private Button buttonModify;
        private TextBox textBoxMSN;
        private Label label2;
        private TextBox textBoxMsg;
        private Label labelMsg;
        private Button buttonSendMsg;
    }
}
