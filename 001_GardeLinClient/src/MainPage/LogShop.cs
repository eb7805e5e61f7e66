/*
 * Runs two modal dialogs: one logs in to a shop account for a chosen shop type, and the other
 * edits SMS notification settings. In the login dialog, the constructor loads the shop API
 * settings. The login button checks the input, starts a session-key request, and then starts a
 * background thread running doFinished. That thread polls until the request finishes, then moves
 * back to the dialog's thread. There it records the session on the bound shop, saves it, and
 * closes the dialog with Yes. The settings dialog fills its controls from a monitor-setting entity
 * and saves the edited values back through ShopSetting.
 */
using System;
using System.Drawing;
using System.Security.Cryptography;
using System.Windows.Forms;


using GardeLin.BFLForClient;
using GardeLin.BFLForClient.GardeLinService;

namespace GardeLin.Client.MainPage
{
    /// <summary>
    /// Shop login dialog; a caller reads FsSessionKey, FoBindShopEntity, isSave and
    /// FiErrPasswordCount after it closes with DialogResult.Yes.
    /// </summary>
    public class LogShop : Form
    {
        #region 用户信息
        Sys_UserEntity _oUserEntity;
        public Sys_UserEntity FoUserEntity
        {
            get { return _oUserEntity; }
            set { _oUserEntity = value; }
        }

        /// <summary>
        /// Bound shop record; after a successful login it receives the session key, account,
        /// password and Status 1, and may be replaced by the save call, which takes it by ref.
        /// </summary>
        Platform_BindShopEntity _oBindShopEntity;
        public Platform_BindShopEntity FoBindShopEntity
        {
            get { return _oBindShopEntity; }
            set { _oBindShopEntity = value; }
        }

        string _sAccount="";
        public string FsAccount
        {
            get { return _sAccount; }
            set { _sAccount = value; }
        }

        /// <summary>
        /// Filled from the password box on each login click, then copied onto the bound shop once
        /// login succeeds.
        /// </summary>
        public string FsShopPassword="";

        public int FiShopTypeID=1;

        public string FsShopTypeName="";

        string _sSessionKey="";
        public string FsSessionKey
        {
            get { return _sSessionKey; }
            set { _sSessionKey = value; }
        }
      

        /// <summary>
        /// Mirrors the remember-password checkbox, but only on a successful login; otherwise it
        /// keeps its previous value.
        /// </summary>
        public bool isSave;
         Trade_ShopAPIEntity _oShopApiEntity;
       
        /// <summary>
        /// The user entity must be non-null here, because its ID and SessionID are read right away
        /// to load the shop API settings.
        /// </summary>
        public LogShop(int iShopTypeID, string sShopTypeName,
            string sAccount,
           Platform_BindShopEntity oBindShopEntity, Sys_UserEntity oUserEntity)
        {
            FiShopTypeID = iShopTypeID;
            FsShopTypeName = sShopTypeName;
            FsAccount = sAccount;
            FoUserEntity = oUserEntity;
            FoBindShopEntity = oBindShopEntity; 
            InitializeComponent();
            textBoxAccount.Text = FsAccount;
            groupBox1.Text = string.Format("请登录[{0}]", sShopTypeName);
            labelForAccount.Text = string.Format("{0}账户：", sShopTypeName);
            labelPassword.Text = string.Format("{0}密码：", sShopTypeName);


            // If no API entity comes back, the login button later does nothing at all, so this
            // lookup gates every login attempt.
            ShopSetting oShopAPI = new ShopSetting();

            _oShopApiEntity = oShopAPI.GetShopAPIEntity(
                FoUserEntity.ID.ToString(), FoUserEntity.SessionID,
                FiShopTypeID, out _smsg);
           
        }
        #endregion

        #region 窗体方法
        string _smsg="";       


        /// <summary>
        /// Message that doFinished shows when no login request object exists.
        /// </summary>
        string PrsMsg="";

        /// <summary>
        /// Failed-password count carried between attempts: passed into each request and read back
        /// from it, so it grows across clicks for the life of the dialog.
        /// </summary>
        public int FiErrPasswordCount { get; set; }

        public void initPassword(string sPW)
        {
            textBoxPassword.Text = sPW; 
        }

        /// <summary>
        /// The current login request, shared between the click handler that creates it and the
        /// doFinished thread that waits on it and disposes it.
        /// </summary>
        LogShopAndGetSession oUI ;

        /// <summary>
        /// Builds the request from the account, the given password, the shop type, the running
        /// error count and the API entity, then calls doSessionKey on it. doFinished polls the
        /// request's FisFinished flag to learn when it is done.
        /// </summary>
        private void logAndGetSessionKey(string sPw)
        {
            string sMsg = "";
            if (sMsg.Trim() == "")
            {
                oUI = new LogShopAndGetSession(
                    FsAccount, sPw,
                    FiShopTypeID,
                    FiErrPasswordCount,
                    _oShopApiEntity);
                oUI._oShopAPIEntity = _oShopApiEntity;
                if (oUI != null)
                    oUI.doSessionKey();
            }
            else
            {
                PrsMsg = sMsg;
                oUI = null;
            }
        }

        /// <summary>
        /// 异步登录操作。
        /// </summary>
        public void doFinished()
        {
            string smsg = null;
            if(oUI!=null)
            {

                // Polls every 100 ms on the worker thread; the wait has no timeout, so the request
                // must eventually set FisFinished.
                while (!oUI.FisFinished)
                {
                    System.Threading.Thread.Sleep(100);
                }
                // What follows sets the dialog's result and controls, so it runs again on the
                // dialog's own thread, where the wait above ends at once.
                if (this.InvokeRequired) { this.Invoke(new MethodInvoker(doFinished)); return; }
                // Copied before the success check so that the next attempt starts from the updated
                // count.
                this.FiErrPasswordCount = oUI.FiErrPasswordCount;
                if (oUI.FbolSuccess == true)
                {
                    FsSessionKey = oUI.FsSessionKey;
                    this.FoBindShopEntity.SessionKey = FsSessionKey;
                    this.FoBindShopEntity.Account = FsAccount;
                    this.FoBindShopEntity.Password = this.FsShopPassword;
                    this.FoBindShopEntity.Status = 1;
                      // Saves the logged-in shop; smsg carries the service's message, and the
                      // entity may come back replaced through the ref argument.
                      bool dd = new BFLForClient.BindShop().logShip(this.FoUserEntity.ID.Value.ToString(), this.FoUserEntity.SessionID,
                         ref _oBindShopEntity,
                        out smsg);
                      // doBFLMsg decides from smsg whether the save counts as done; when it
                      // returns false the dialog stays open.
                      if (!Common.Common.doBFLMsg(smsg)) { dd = false; } 
                       
                    if (dd)
                    {
                        this.isSave = this.checkBoxisSave.Checked;
                        // Setting DialogResult on a modal form closes it and returns Yes to the
                        // caller.
                        DialogResult = DialogResult.Yes;
                    }
                }
                else
                {
                    string sErrMsg = oUI.FsMsg;
                    // The longer help text is added from the fifth failed password onward, for
                    // example when the count has reached 5.
                    if (FiErrPasswordCount > 4)
                    {
                        sErrMsg = string.Format("{0}{1}{2}", sErrMsg, Environment.NewLine, "解决方法：先打开浏览器，然后在网面上登录一次淘宝，然后退出，接着再用令狐充登录即可！");
                    }
                    MessageBox.Show(sErrMsg, "确定",
                     MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // Runs after both success and failure, so every request is released and the button
                // is re-enabled for another try.
                oUI.Dispose();
                buttonLogin.Text = "登录";
                buttonLogin.Enabled = true;

            }
            else
            {
                MessageBox.Show(PrsMsg, "确定",
                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
           }
        }
        #endregion



         

        #region 控件事件

        /// <summary>
        /// 确定按钮。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void buttonLogin_Click(object sender, EventArgs e)
        {
            try
            {
                if (_oShopApiEntity != null)
                { 

                    // Read again on every click, so edits made after a failed attempt are used.
                    FsShopPassword = textBoxPassword.Text;
                    // The account comes from the constructor and its box is read-only, so an empty
                    // account can only be fixed by the caller.
                    if (this.FsAccount.Trim() == "")
                    {

                        MessageBox.Show(string.Format("请选输入登录{0}店铺账户！", FsShopTypeName), "确定",
                           MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    if (this.FsShopPassword.Trim() == "")
                    {
                        MessageBox.Show(string.Format("请选输入登录{0}店铺密码！", FsShopTypeName), "确定",
                               MessageBoxButtons.OK,
                              MessageBoxIcon.Asterisk);
                        return;
                    }

                    // Disabled until doFinished re-enables it, which prevents a second request
                    // from starting while one is running.
                    buttonLogin.Text = "正在登录...";
                    buttonLogin.Enabled = false;
                    logAndGetSessionKey(this.FsShopPassword);

                    // The wait happens on a separate thread so that the dialog keeps handling
                    // messages while the request runs.
                    System.Threading.ThreadStart ts = new System.Threading.ThreadStart(doFinished);
                    System.Threading.Thread th = new System.Threading.Thread(ts);
                    th.Start();
                }
            }
            catch (Exception ex)
            {
                // Catches only what is thrown on this thread; errors inside doFinished on the
                // worker thread are not caught here.
                MessageBox.Show(ex.Message.ToString(), "确定",
                       MessageBoxButtons.OK,
                      MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region 设计器代码
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private Label labelForAccount;
        private Label labelPassword;
        private TextBox textBoxAccount;
        private TextBox textBoxPassword;
        private CheckBox checkBoxisSave;
        private Button buttonLogin;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed-size layout. The account box is read-only, the password box masks its
        /// input, remember-password starts checked, and Enter triggers login through AcceptButton.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogShop));
            this.groupBox1 = new GroupBox();
            this.checkBoxisSave = new CheckBox();
            this.buttonLogin = new Button();
            this.textBoxPassword = new TextBox();
            this.textBoxAccount = new TextBox();
            this.labelPassword = new Label();
            this.labelForAccount = new Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxisSave);
            this.groupBox1.Controls.Add(this.buttonLogin);
            this.groupBox1.Controls.Add(this.textBoxPassword);
            this.groupBox1.Controls.Add(this.textBoxAccount);
            this.groupBox1.Controls.Add(this.labelPassword);
            this.groupBox1.Controls.Add(this.labelForAccount);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(5, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(268, 133);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "请登录[]";
            // 
            // checkBoxisSave
            // 
            this.checkBoxisSave.AutoSize = true;
            this.checkBoxisSave.Checked = true;
            this.checkBoxisSave.CheckState = CheckState.Checked;
            this.checkBoxisSave.Location = new Point(32, 94);
            this.checkBoxisSave.Name = "checkBoxisSave";
            this.checkBoxisSave.Size = new Size(74, 17);
            this.checkBoxisSave.TabIndex = 5;
            this.checkBoxisSave.Text = "记住密码";
            this.checkBoxisSave.UseVisualStyleBackColor = true;
            // 
            // buttonLogin
            // 
            this.buttonLogin.Location = new Point(175, 91);
            this.buttonLogin.Name = "buttonLogin";
            this.buttonLogin.Size = new Size(78, 23);
            this.buttonLogin.TabIndex = 4;
            this.buttonLogin.Text = "登录";
            this.buttonLogin.UseVisualStyleBackColor = true;
            this.buttonLogin.Click += new EventHandler(this.buttonLogin_Click);
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new Point(89, 53);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.Size = new Size(164, 20);
            this.textBoxPassword.TabIndex = 3;
            this.textBoxPassword.UseSystemPasswordChar = true;
            // 
            // textBoxAccount
            // 
            this.textBoxAccount.ForeColor = Color.FromArgb(224, 224, 224);
            this.textBoxAccount.Location = new Point(89, 22);
            this.textBoxAccount.Name = "textBoxAccount";
            this.textBoxAccount.ReadOnly = true;
            this.textBoxAccount.Size = new Size(164, 20);
            this.textBoxAccount.TabIndex = 2;
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new Point(27, 57);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new Size(43, 13);
            this.labelPassword.TabIndex = 1;
            this.labelPassword.Text = "密码：";
            // 
            // labelForAccount
            // 
            this.labelForAccount.AutoSize = true;
            this.labelForAccount.Location = new Point(29, 26);
            this.labelForAccount.Name = "labelForAccount";
            this.labelForAccount.Size = new Size(43, 13);
            this.labelForAccount.TabIndex = 0;
            this.labelForAccount.Text = "账户：";
            // 
            // LogShop
            // 
            this.AcceptButton = this.buttonLogin;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(278, 138);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(286, 176);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(286, 176);
            this.Name = "LogShop";
            this.Padding = new Padding(5, 0, 5, 5);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "登录店铺";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }

    /// <summary>
    /// 发送短信
    /// </summary>
    public class doSendMsg : Form
    {
        #region 信息属性
        Sys_UserEntity _oUserEntity;
        public Sys_UserEntity FoUserEntity
        {
            get { return _oUserEntity; }
            set { _oUserEntity = value; }
        }
        PlatForm_informationEntity _oinformationEntity;
        public PlatForm_informationEntity FoinformationEntity
        {
            get { return _oinformationEntity; }
            set { _oinformationEntity = value; }
        }
        Shop_MonitorSettingEntity _oMonitorSettingEntity;
        public Shop_MonitorSettingEntity FoMonitorSettingEntity
        {
            get { return _oMonitorSettingEntity; }
            set { _oMonitorSettingEntity = value; }
        }
        #endregion 信息属性

        #region 构造方法
        /// <summary>
        /// All three entities are stored before the controls are filled; the monitor setting may be
        /// null, in which case the controls keep their defaults.
        /// </summary>
        public doSendMsg(Sys_UserEntity oUserEntity, PlatForm_informationEntity oinformationEntity,
            Shop_MonitorSettingEntity oMonitorSettingEntity)
        {
            FoUserEntity = oUserEntity;
            FoinformationEntity = oinformationEntity;
            FoMonitorSettingEntity = oMonitorSettingEntity;
            
            InitializeComponent();
            this.initControl();
        }

        public void initControl()
        {
            if (this.FoMonitorSettingEntity != null)
            {
                textBoxBalanceLimit.Text = this.FoMonitorSettingEntity.NoticeMsgBalanceLimit.ToString();
                textBoxMobileNumber.Text = FoMonitorSettingEntity.NoticeMobileNumber;
                // Flags are nullable ints, and a box is ticked only when its flag has a value
                // equal to 1; null and 0 both leave it unticked.
                checkBoxBalanceLimit.Checked = (FoMonitorSettingEntity != null && FoMonitorSettingEntity.IsNoticeMsgForBalance.HasValue && FoMonitorSettingEntity.IsNoticeMsgForBalance.Value == 1) ? true : false;
                checkBoxOrderFail.Checked = (FoMonitorSettingEntity != null && FoMonitorSettingEntity.IsNoticeMsgForOrderFail.HasValue && FoMonitorSettingEntity.IsNoticeMsgForOrderFail.Value == 1) ? true : false;
            }
        }

      

        #endregion

        #region 确定
        /// <summary>
        /// Saves the edited settings. Text that does not parse as a balance becomes 0, so "abc"
        /// saves a limit of 0 while "12.5" saves 12.5.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string smsg = "";

            string sBalanceLimit = textBoxBalanceLimit.Text;
            string sMobileNumber = textBoxMobileNumber.Text;
            decimal dBalanceLimit = 0;
            if (!decimal.TryParse(sBalanceLimit, out dBalanceLimit))
            {
                dBalanceLimit = 0;
            }

            // The existing entity is edited in place when there is one, so the caller's object
            // changes even if the save then fails; a new one is created only when none was passed.
            Shop_MonitorSettingEntity oMonitorSettingEntity = this.FoMonitorSettingEntity;
            if(null==oMonitorSettingEntity)
                oMonitorSettingEntity=new Shop_MonitorSettingEntity(){};
            oMonitorSettingEntity.IsNoticeMsgForOrderFail = checkBoxOrderFail.Checked ? 1 : 0;
            oMonitorSettingEntity.IsNoticeMsgForBalance = checkBoxBalanceLimit.Checked ? 1 : 0;
            oMonitorSettingEntity.NoticeMobileNumber = sMobileNumber;
            oMonitorSettingEntity.NoticeMsgBalanceLimit = dBalanceLimit;
            ShopSetting oShopSetting = new ShopSetting();
            // The user and information entities need non-null IDs, because both are read with
            // .Value.
            oMonitorSettingEntity = oShopSetting.SaveMonitor(
               FoUserEntity.ID.Value.ToString(), FoinformationEntity.ID.Value.ToString(), FoUserEntity.SessionID,
               oMonitorSettingEntity, ref smsg);
            // Only when doBFLMsg accepts the message is the entity returned by the service kept
            // and the dialog closed with OK; otherwise it stays open for another try.
            if (Common.Common.doBFLMsg(smsg))
            {
                this.FoMonitorSettingEntity = oMonitorSettingEntity;
                DialogResult = DialogResult.OK;
            }

        }
        #endregion

        #region 设计器代码
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private Label label1;
        private Label label2;
        private TextBox textBoxMobileNumber;
        private CheckBox checkBoxOrderFail;
        private Label label3;
        private TextBox textBoxBalanceLimit;
        private CheckBox checkBoxBalanceLimit;
        private ColorDialog colorDialog1;
        private Button button2;
        private Button button1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed-size form; the cancel button closes it with DialogResult.Cancel without
        /// saving.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(doSendMsg));
            this.groupBox1 = new GroupBox();
            this.button2 = new Button();
            this.button1 = new Button();
            this.label3 = new Label();
            this.textBoxBalanceLimit = new TextBox();
            this.checkBoxBalanceLimit = new CheckBox();
            this.checkBoxOrderFail = new CheckBox();
            this.label2 = new Label();
            this.textBoxMobileNumber = new TextBox();
            this.label1 = new Label();
            this.colorDialog1 = new ColorDialog();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.textBoxBalanceLimit);
            this.groupBox1.Controls.Add(this.checkBoxBalanceLimit);
            this.groupBox1.Controls.Add(this.checkBoxOrderFail);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBoxMobileNumber);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(4, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(238, 152);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // button2
            // 
            this.button2.DialogResult = DialogResult.Cancel;
            this.button2.Location = new Point(123, 108);
            this.button2.Name = "button2";
            this.button2.Size = new Size(57, 23);
            this.button2.TabIndex = 7;
            this.button2.Text = "取消";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new Point(50, 108);
            this.button1.Name = "button1";
            this.button1.Size = new Size(56, 23);
            this.button1.TabIndex = 7;
            this.button1.Text = "确定";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(163, 77);
            this.label3.Name = "label3";
            this.label3.Size = new Size(67, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "元时通知我";
            // 
            // textBoxBalanceLimit
            // 
            this.textBoxBalanceLimit.Location = new Point(103, 73);
            this.textBoxBalanceLimit.Name = "textBoxBalanceLimit";
            this.textBoxBalanceLimit.Size = new Size(54, 20);
            this.textBoxBalanceLimit.TabIndex = 5;
            // 
            // checkBoxBalanceLimit
            // 
            this.checkBoxBalanceLimit.AutoSize = true;
            this.checkBoxBalanceLimit.Location = new Point(11, 75);
            this.checkBoxBalanceLimit.Name = "checkBoxBalanceLimit";
            this.checkBoxBalanceLimit.Size = new Size(98, 17);
            this.checkBoxBalanceLimit.TabIndex = 4;
            this.checkBoxBalanceLimit.Text = "当前余额低于";
            this.checkBoxBalanceLimit.UseVisualStyleBackColor = true;
            // 
            // checkBoxOrderFail
            // 
            this.checkBoxOrderFail.AutoSize = true;
            this.checkBoxOrderFail.Location = new Point(11, 50);
            this.checkBoxOrderFail.Name = "checkBoxOrderFail";
            this.checkBoxOrderFail.Size = new Size(146, 17);
            this.checkBoxOrderFail.TabIndex = 3;
            this.checkBoxOrderFail.Text = "订单交易失败时通知我";
            this.checkBoxOrderFail.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(175, 22);
            this.label2.Name = "label2";
            this.label2.Size = new Size(55, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "等待输入";
            // 
            // textBoxMobileNumber
            // 
            this.textBoxMobileNumber.Location = new Point(66, 18);
            this.textBoxMobileNumber.Name = "textBoxMobileNumber";
            this.textBoxMobileNumber.Size = new Size(103, 20);
            this.textBoxMobileNumber.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(8, 22);
            this.label1.Name = "label1";
            this.label1.Size = new Size(55, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "手机号：";
            // 
            // doSendMsg
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(246, 156);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new Size(254, 194);
            this.MinimumSize = new Size(254, 194);
            this.Name = "doSendMsg";
            this.Padding = new Padding(4, 0, 4, 4);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "短信发送";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
