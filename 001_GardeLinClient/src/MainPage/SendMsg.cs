/*
 * Lets a signed-in user send a text message to one or more comma-separated numbers and buy a
 * message package, with the window title showing how many messages remain. The constructor stores
 * the user, platform and balance entities and builds the controls. InitControl then loads the
 * user's message record through doMsg, and initText writes the remaining count into the title. The
 * send and buy handlers each call doMsg with the user's ID and SessionID. On success they swap in
 * the returned message record and call initText again; on failure the error text goes to
 * Common.doBFLMsg, and exceptions are shown in a message box.
 */
namespace GardeLin.Client.MainPage
{
    using GardeLin.BFLForClient;
    using GardeLin.BFLForClient.GardeLinService;
    using GardeLin.Client.Common;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class SendMsg : Form
    {
        private Button buttonBuyMsg;
        private Button buttonClearInput;
        private Button buttonSelectNumberGroup;
        private Button buttonSendMsg;
        private IContainer components;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Panel panel1;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private RadioButton radioButton3;
        private TextBox textBoxMsgContext;
        private TextBox textBoxRemark;
        private TextBox textBoxSendMobileNumber;
        private PlatForm_BalanceEntity _oBalanceEntity;
        private PlatForm_informationEntity _oPlatForminformationEntity;
        /// <summary>
        /// Message-count record behind the title; it is replaced after loading, after each
        /// successful purchase and after each successful send.
        /// </summary>
        private Sys_MsgInformationEntity _oMsgInformationEntity;
        private Sys_UserEntity _oUserEntity;

        /// <summary>
        /// The entities are stored before the controls are built because InitControl reads
        /// FoUserEntity. InitControl must also follow InitializeComponent, or the designer title
        /// would overwrite the count that initText writes.
        /// </summary>
        public SendMsg(Sys_UserEntity oUserEntity, PlatForm_informationEntity oPlatForminformationEntity, PlatForm_BalanceEntity oBalanceEntity)
        {
            this.FoUserEntity = oUserEntity;
            this.FoPlatForminformationEntity = oPlatForminformationEntity;
            this.FoBalanceEntity = oBalanceEntity;
            this.InitializeComponent();
            this.InitControl();
        }

        private void buttonBuyMsg_Click(object sender, EventArgs e)
        {
            string sErrMsg = "";
            try
            {
                // Maps the checked package to mode 1, 2 or 3 (first, second, third radio button);
                // if several were checked the later test wins. A mode of 0 means no package was
                // picked, which stops the purchase with a prompt.
                int iBuyMsgMode = 0;
                if (this.radioButton1.Checked)
                {
                    iBuyMsgMode = 1;
                }
                if (this.radioButton2.Checked)
                {
                    iBuyMsgMode = 2;
                }
                if (this.radioButton3.Checked)
                {
                    iBuyMsgMode = 3;
                }
                if (iBuyMsgMode == 0)
                {
                    MessageBox.Show("请选择要购买的短信套餐！", "确定", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    PlatForm_BalanceEntity oBalanceEntityNew = null;
                    Sys_MsgInformationEntity oMsgInformationEntityNew = null;
                    doMsg BFL = new doMsg();
                    // The platform ID and the mode go to SaveMsgInfr. The ref arguments start as
                    // null and are taken into the form's state only when it returns true.
                    if (BFL.SaveMsgInfr(this.FoUserEntity.ID.ToString(), this.FoUserEntity.SessionID, this.FoPlatForminformationEntity.ID.ToString(), iBuyMsgMode, ref oBalanceEntityNew, ref oMsgInformationEntityNew, out sErrMsg))
                    {
                        MessageBox.Show("短信购买成功！", "确定", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.FoBalanceEntity = oBalanceEntityNew;
                        this.FoMsgInformationEntity = oMsgInformationEntityNew;
                        this.initText();
                    }
                    else
                    {
                        GardeLin.Client.Common.Common.doBFLMsg(sErrMsg);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "确定", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonClearInput_Click(object sender, EventArgs e)
        {
            this.textBoxMsgContext.Text = "";
            this.textBoxRemark.Text = "";
            this.textBoxSendMobileNumber.Text = "";
        }

        /// <summary>
        /// Opens the number-group picker for the current user; on OK its selected list replaces,
        /// rather than appends to, the receiver box. Any exception here is swallowed without a
        /// message.
        /// </summary>
        private void buttonSelectNumberGroup_Click(object sender, EventArgs e)
        {
            try
            {
                PhoneGroupForMsg frmGroupForSMS = new PhoneGroupForMsg(this.FoUserEntity);
                if (frmGroupForSMS.ShowDialog() == DialogResult.OK)
                {
                    this.textBoxSendMobileNumber.Text = frmGroupForSMS.FsSelectedNumberList;
                }
            }
            catch
            {
            }
        }

        private void buttonSendMsg_Click(object sender, EventArgs e)
        {
            try
            {
                string sReceivingMobiles = this.textBoxSendMobileNumber.Text;
                string sMsgContext = this.textBoxMsgContext.Text;
                string sRemark = this.textBoxRemark.Text;
                string sErrMsg = "";
                // Blank input or a lone comma counts as no receiver; for example " , " trims to
                // "," and is rejected.
                if ((sReceivingMobiles.Trim() == "") || (sReceivingMobiles.Trim() == ","))
                {
                    MessageBox.Show("请输入短信发送号，多个号码请用“逗号”隔开！", "确定", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // A comma after the first character marks a group send, which first needs the
                    // MassSMS100PerDay right for the platform's flag; for "111,222" IndexOf gives
                    // 3. Without that right the method returns and nothing is sent.
                    // PlatFormFlag.Value throws if the flag is null, and the catch below shows
                    // that exception.
                    if (sReceivingMobiles.IndexOf(',') > 0)
                    {
                        if (!doFunction.isHaveRightToDo(GardeLin.BFLForClient.Menu.MassSMS100PerDay, this.FoPlatForminformationEntity.PlatFormFlag.Value))
                        {
                            return;
                        }
                    }
                    Sys_MsgInformationEntity oMsgInformationEntityNew = null;
                    doMsg BFL = new doMsg();
                    // Receivers, content and signature text are passed exactly as typed. Only the
                    // returned message record is kept; the balance entity is not changed by a
                    // send.
                    if (BFL.sendMsg(this.FoUserEntity.ID.ToString(), this.FoUserEntity.SessionID, sReceivingMobiles, sMsgContext, sRemark, ref oMsgInformationEntityNew, out sErrMsg))
                    {
                        this.FoMsgInformationEntity = oMsgInformationEntityNew;
                        MessageBox.Show("发送成功！", "确定", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.initText();
                    }
                    else
                    {
                        GardeLin.Client.Common.Common.doBFLMsg(sErrMsg);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "确定", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Public so a caller can reload the count. The error text from
        /// getMsgInformationEntityByUserID is not shown, and a null result leaves the title as it
        /// was.
        /// </summary>
        public void InitControl()
        {
            string sErrMsg = "";
            doMsg BFL = new doMsg();
            this.FoMsgInformationEntity = BFL.getMsgInformationEntityByUserID(this.FoUserEntity.ID.ToString(), this.FoUserEntity.SessionID, out sErrMsg);
            this.initText();
        }

        /// <summary>
        /// Two group boxes are docked left (send) and right (buy), with a filling panel as the gap
        /// between them. The form's minimum and maximum sizes are equal, so it cannot be resized,
        /// and all three package radio buttons share radioButton2_Click.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SendMsg));
            this.groupBox1 = new GroupBox();
            this.buttonSelectNumberGroup = new Button();
            this.buttonClearInput = new Button();
            this.buttonSendMsg = new Button();
            this.label5 = new Label();
            this.label4 = new Label();
            this.textBoxMsgContext = new TextBox();
            this.label3 = new Label();
            this.textBoxRemark = new TextBox();
            this.label2 = new Label();
            this.textBoxSendMobileNumber = new TextBox();
            this.label1 = new Label();
            this.groupBox2 = new GroupBox();
            this.buttonBuyMsg = new Button();
            this.label8 = new Label();
            this.label7 = new Label();
            this.radioButton3 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.radioButton1 = new RadioButton();
            this.label6 = new Label();
            this.panel1 = new Panel();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            base.SuspendLayout();
            this.groupBox1.Controls.Add(this.buttonSelectNumberGroup);
            this.groupBox1.Controls.Add(this.buttonClearInput);
            this.groupBox1.Controls.Add(this.buttonSendMsg);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.textBoxMsgContext);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.textBoxRemark);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBoxSendMobileNumber);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = DockStyle.Left;
            this.groupBox1.Location = new Point(4, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0xf5, 0x10a);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "发短信";
            this.buttonSelectNumberGroup.AutoEllipsis = true;
            this.buttonSelectNumberGroup.Location = new Point(0xbc, 14);
            this.buttonSelectNumberGroup.Name = "buttonSelectNumberGroup";
            this.buttonSelectNumberGroup.Size = new Size(0x2d, 0x29);
            this.buttonSelectNumberGroup.TabIndex = 10;
            this.buttonSelectNumberGroup.Text = "批量导入";
            this.buttonSelectNumberGroup.UseVisualStyleBackColor = true;
            this.buttonSelectNumberGroup.Click += new EventHandler(this.buttonSelectNumberGroup_Click);
            this.buttonClearInput.Location = new Point(0x7d, 0xde);
            this.buttonClearInput.Name = "buttonClearInput";
            this.buttonClearInput.Size = new Size(0x4b, 0x17);
            this.buttonClearInput.TabIndex = 9;
            this.buttonClearInput.Text = "清空重写";
            this.buttonClearInput.UseVisualStyleBackColor = true;
            this.buttonClearInput.Click += new EventHandler(this.buttonClearInput_Click);
            this.buttonSendMsg.AutoEllipsis = true;
            this.buttonSendMsg.Location = new Point(0x22, 0xde);
            this.buttonSendMsg.Name = "buttonSendMsg";
            this.buttonSendMsg.Size = new Size(0x4b, 0x17);
            this.buttonSendMsg.TabIndex = 8;
            this.buttonSendMsg.Text = "发送短信";
            this.buttonSendMsg.UseVisualStyleBackColor = true;
            this.buttonSendMsg.Click += new EventHandler(this.buttonSendMsg_Click);
            this.label5.AutoSize = true;
            this.label5.Location = new Point(6, 0xc9);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0xe5, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "2、单条短信内容不可超70个字（含签名）";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(6, 0xb1);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x91, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "1、群发请用，分隔联系人";
            this.textBoxMsgContext.Location = new Point(0x45, 0x41);
            this.textBoxMsgContext.Multiline = true;
            this.textBoxMsgContext.Name = "textBoxMsgContext";
            this.textBoxMsgContext.Size = new Size(0xa4, 0x4e);
            this.textBoxMsgContext.TabIndex = 3;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(1, 0x48);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x43, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "短信内容：";
            this.textBoxRemark.Location = new Point(0x45, 0x95);
            this.textBoxRemark.Name = "textBoxRemark";
            this.textBoxRemark.Size = new Size(0xa4, 20);
            this.textBoxRemark.TabIndex = 5;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(1, 0x98);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x43, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "个性签名：";
            this.textBoxSendMobileNumber.Location = new Point(0x45, 12);
            this.textBoxSendMobileNumber.Multiline = true;
            this.textBoxSendMobileNumber.Name = "textBoxSendMobileNumber";
            this.textBoxSendMobileNumber.Size = new Size(0x75, 0x2e);
            this.textBoxSendMobileNumber.TabIndex = 1;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(1, 20);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x43, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "接收号码：";
            this.groupBox2.Controls.Add(this.buttonBuyMsg);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.radioButton3);
            this.groupBox2.Controls.Add(this.radioButton2);
            this.groupBox2.Controls.Add(this.radioButton1);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Dock = DockStyle.Right;
            this.groupBox2.Location = new Point(0xff, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(0xf6, 0x10a);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "买短信";
            this.buttonBuyMsg.AutoEllipsis = true;
            this.buttonBuyMsg.Location = new Point(0x54, 0xde);
            this.buttonBuyMsg.Name = "buttonBuyMsg";
            this.buttonBuyMsg.Size = new Size(0x4b, 0x17);
            this.buttonBuyMsg.TabIndex = 9;
            this.buttonBuyMsg.Text = "确认购买";
            this.buttonBuyMsg.UseVisualStyleBackColor = true;
            this.buttonBuyMsg.Click += new EventHandler(this.buttonBuyMsg_Click);
            this.label8.ForeColor = Color.Red;
            this.label8.Location = new Point(7, 0xb1);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0xdb, 30);
            this.label8.TabIndex = 5;
            this.label8.Text = "一经购买即表示同意以上声明购买后的短信条数不做退款处理！";
            this.label7.Location = new Point(6, 0x58);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0xea, 0x4a);
            this.label7.TabIndex = 4;
            this.label7.Text = "购买须知：本系统短信采用电信网关发送到达率为99%以上。如成功发送但因对方手机信号或移动运营商覆盖问题及内容涉及违法信息造成的无法收到，系统不做赔偿或补发！";
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new Point(0x7d, 0x35);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new Size(0x6d, 0x11);
            this.radioButton3.TabIndex = 3;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "100元  包1800条";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.Click += new EventHandler(this.radioButton2_Click);
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new Point(10, 0x38);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new Size(0x61, 0x11);
            this.radioButton2.TabIndex = 2;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "50元  包850条";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.Click += new EventHandler(this.radioButton2_Click);
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new Point(0x84, 0x1a);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new Size(0x5e, 0x11);
            this.radioButton1.TabIndex = 1;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "10元包 150条";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Click += new EventHandler(this.radioButton2_Click);
            this.label6.AutoSize = true;
            this.label6.Location = new Point(14, 0x1c);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x43, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "资费套餐：";
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0xf9, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(6, 0x10a);
            this.panel1.TabIndex = 2;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1f9, 270);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.groupBox2);
            base.Controls.Add(this.groupBox1);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.Location = new Point(0x201, 0x134);
            base.MaximizeBox = false;
            this.MaximumSize = new Size(0x201, 0x134);
            base.MinimizeBox = false;
            this.MinimumSize = new Size(0x201, 0x134);
            base.Name = "SendMsg";
            base.Padding = new Padding(4, 0, 4, 4);
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "短信发送及购买短信";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Remaining count = BuyMsgCount - UseMsgCount, with a missing value counting as 0. For
        /// example, 850 bought and 120 used puts 730 in the title, and 150 bought with a null
        /// UseMsgCount gives 150. The result goes negative if use exceeds purchase, and the title
        /// is untouched when no record is loaded.
        /// </summary>
        public void initText()
        {
            if (this.FoMsgInformationEntity != null)
            {
                int iBuyCount;
                int num2;
                int? buyMsgCount = this.FoMsgInformationEntity.BuyMsgCount;
                if (buyMsgCount.HasValue)
                {
                    buyMsgCount = this.FoMsgInformationEntity.BuyMsgCount;
                    num2 = buyMsgCount.Value;
                }
                else
                {
                    num2 = 0;
                }
                iBuyCount = num2;
                int? useMsgCount = this.FoMsgInformationEntity.UseMsgCount;
                int num = useMsgCount.HasValue ? this.FoMsgInformationEntity.UseMsgCount.Value : 0;
                this.Text = string.Format("短信发送与购买 你尚余{0}条短信", iBuyCount - num);
            }
        }

        /// <summary>
        /// Shared click handler for the three package buttons: when the clicked button is checked,
        /// it is made the only checked one. A click that leaves it unchecked changes nothing.
        /// </summary>
        private void radioButton2_Click(object sender, EventArgs e)
        {
            RadioButton radioButton = (RadioButton) sender;
            if ((radioButton == this.radioButton1) && radioButton.Checked)
            {
                this.radioButton1.Checked = true;
                this.radioButton2.Checked = false;
                this.radioButton3.Checked = false;
            }
            else if ((radioButton == this.radioButton2) && radioButton.Checked)
            {
                this.radioButton1.Checked = false;
                this.radioButton2.Checked = true;
                this.radioButton3.Checked = false;
            }
            else if ((radioButton == this.radioButton3) && radioButton.Checked)
            {
                this.radioButton1.Checked = false;
                this.radioButton2.Checked = false;
                this.radioButton3.Checked = true;
            }
        }

        public PlatForm_BalanceEntity FoBalanceEntity
        {
            get
            {
                return this._oBalanceEntity;
            }
            set
            {
                this._oBalanceEntity = value;
            }
        }

        public PlatForm_informationEntity FoPlatForminformationEntity
        {
            get
            {
                return this._oPlatForminformationEntity;
            }
            set
            {
                this._oPlatForminformationEntity = value;
            }
        }

        public Sys_MsgInformationEntity FoMsgInformationEntity
        {
            get
            {
                return this._oMsgInformationEntity;
            }
            set
            {
                this._oMsgInformationEntity = value;
            }
        }

        public Sys_UserEntity FoUserEntity
        {
            get
            {
                return this._oUserEntity;
            }
            set
            {
                this._oUserEntity = value;
            }
        }
    }
}
