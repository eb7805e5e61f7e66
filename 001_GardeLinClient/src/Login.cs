/*
 * Runs the login dialog. On construction it reloads saved account names and passwords from an INI
 * file into the account drop-down and two parallel lists, and picking an account fills in its
 * stored password. Pressing login, or the Shown event when the auto-login flag is "1", checks the
 * inputs, calls UserManagement.Login with the machine's CPU and network-card identifiers, keeps
 * the returned user in FoUserEntity and sets the dialog result. Link labels open the registration,
 * password-recovery and hardware-unbinding dialogs, and the handlers log exceptions through
 * LogWriter instead of letting them escape.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using GardeLin.BFLForClient.GardeLinService;
using GardeLin.UtilityForClient;
using GardeLin.BFLForClient;
using GardeLin.Client.MainPage;
 

namespace GardeLin.Client
{
    /// <summary>
    /// 用户登录窗体
    /// </summary>
    public partial class Login : Form
    {
        /// <summary>
        /// Stays null until a login or a password-recovery lookup returns a user; callers read it
        /// through FoUserEntity after the dialog closes.
        /// </summary>
        private Sys_UserEntity _oUserEntity;
        /// <summary>
        /// These hardware identifiers come from the constructor and are forwarded to the login call
        /// and the registration dialog.
        /// </summary>
        private string _sCPUID;
        private string _sNetworkCard;
        /// <summary>
        /// Only "1", after trimming, triggers automatic login in Login_Shown, so the caller must
        /// set FsAutoLoginFlag before the form is shown.
        /// </summary>
        private string _sAutoLoginFlag = "0";

        /// <param name="sCPUID">CPU编号</param>
        /// <param name="sNetworkCard">网卡编号</param>
        public Login(string sCPUID,string sNetworkCard)
        {
            try
            {
                FsCPUID = sCPUID;
                FsNetworkCard = sNetworkCard;

                //加载组件 
                InitializeComponent();

                //窗体加载函数
                initForm();
            }
            catch (Exception e)
            {
                // A failure while building the form is logged and shown, and the dialog result is
                // set to Cancel, the same result as a cancelled login.
                LogWriter lWriter = new LogWriter();
                lWriter.Write(string.Format("Error:{0}", e.ToString()));

                MessageBox.Show(e.Message.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                DialogResult = DialogResult.Cancel;
            }
        }

        #region  公共属性

        /// <summary>
        /// 用户实体
        /// </summary>
        public Sys_UserEntity FoUserEntity
        {
            get { return _oUserEntity; }
            set { _oUserEntity = value; }
        }

        /// <summary>
        /// CPU序列号
        /// </summary>
        public string FsCPUID
        {
            get { return _sCPUID; }
            set { _sCPUID = value; }
        }

        /// <summary>
        /// 网卡地址
        /// </summary>
        public string FsNetworkCard
        {
            get { return _sNetworkCard; }
            set { _sNetworkCard = value; }
        }

        /// <summary>
        /// 帐户名称列表
        /// </summary>
        public ArrayList FArrayListUserName = new ArrayList();

        /// <summary>
        /// 帐户密码列表
        /// </summary>
        public ArrayList FArrayListPW = new ArrayList();

        /// <summary>
        /// 设置是否进行自动登录
        /// </summary>
        public string FsAutoLoginFlag
        {
            get { return _sAutoLoginFlag; }
            set { _sAutoLoginFlag = value; }
        }
        #endregion

        /// <summary>
        /// 窗体加载
        /// </summary>
        public void initForm()
        {
            try
            {
                // Both INI values hold encrypted text. After decryption, each is a list of entries
                // joined by the separator string below, and the Nth password belongs to the Nth
                // account.
                INIFile lIniFile = new INIFile();
                string lsLastTimeLoginAccount = lIniFile.GetValueByKey("Other", "LastTimeLoginAccount");
                string lsLastTimeLoginPassword = lIniFile.GetValueByKey("Other", "LastTimeLoginPasswor");
                lsLastTimeLoginAccount = Encrypt.DecryptString(lsLastTimeLoginAccount);
                lsLastTimeLoginPassword = Encrypt.DecryptString(lsLastTimeLoginPassword);
                string[] lsLastNameList = lsLastTimeLoginAccount.Split(new string[] { "L*H&C#@" }, StringSplitOptions.None);
                string[] lsLastPasswordList = lsLastTimeLoginPassword.Split(new string[] { "L*H&C#@" }, StringSplitOptions.None);

                // Blank account entries are skipped, but the password is still read from the same
                // index i. This keeps FArrayListPW aligned with the combo items and
                // FArrayListUserName: names "a", "", "b" with passwords "1", "2", "3" give items a
                // and b with passwords 1 and 3.
                for (int i = 0; i < lsLastNameList.Length; i++)
                {
                    lsLastTimeLoginAccount = lsLastNameList[i];
                    if (!string.IsNullOrEmpty(lsLastTimeLoginAccount) && lsLastTimeLoginAccount.Trim() != "")
                    {
                        comboBoxADAccount.Items.Add(lsLastTimeLoginAccount);
                        FArrayListUserName.Add(lsLastTimeLoginAccount);
                        // A missing or blank password entry becomes an empty string, so each added
                        // account still gets exactly one password slot.
                        lsLastTimeLoginPassword = (lsLastPasswordList.Length > i && !string.IsNullOrEmpty(lsLastPasswordList[i])
                                                    && lsLastPasswordList[i].Trim() != "") ? lsLastPasswordList[i].Trim() : "";
                        FArrayListPW.Add(lsLastTimeLoginPassword);
                    }
                }
                //展示最近的登录账户名称
                if (comboBoxADAccount.Items.Count > 0)
                {
                    // Setting SelectedIndex raises SelectedIndexChanged, which fills the password
                    // box for the first saved account.
                    comboBoxADAccount.SelectedIndex = 0;
                }
                // Selects the first network option, whose text buttonLogin_Click later passes to
                // doNetSetting.
                comboBoxNetSetting.SelectedIndex = 0;
            }
            catch (Exception e)
            {
                // Errors while loading saved accounts are only logged, so the form still opens
                // with whatever entries were added before the failure.
                LogWriter lWriter = new LogWriter();
                lWriter.Write(string.Format("Error:{0}", e.ToString()));
            }
        }
        
        /// <summary>
        /// 退出按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonExit_Click(object sender, EventArgs e)
        {
        }

        private void doOkForLogin()
        {
            // Restores the caption and enabled state that buttonLogin_Click changed while a login
            // was in progress.
            buttonLogin.Text = "登录";
            buttonLogin.Enabled = true;
        }
        /// <summary>
        /// 登录按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonLogin_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is disabled for the duration of the attempt; every path below
                // restores it through doOkForLogin.
                buttonLogin.Text = "正在登录..";
                buttonLogin.Enabled = false;
                string lWebServiceURL = comboBoxNetSetting.Text;
                // The chosen network option's text goes to doNetSetting before any login request
                // is made.
                GardeLin.BFLForClient.Common.doNetSetting(lWebServiceURL);

                UserManagement lUserManager = new UserManagement();
                Sys_UserEntity lUserEntity = new Sys_UserEntity();
                string err = "";
                string lsUserName = comboBoxADAccount.Text;
                string lsPW = textBoxPassword.Text;

                // A blank or whitespace-only account or password stops here with a message. The
                // untrimmed values are what get sent to Login.
                if (lsUserName.Trim() == "")
                {
                    MessageBox.Show("请输入正确的令狐冲系统登录账号！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    doOkForLogin();
                    return;
                }
                else if (lsPW.Trim() == "")
                {
                    MessageBox.Show("请输入正确的令狐冲系统登录密秘！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    doOkForLogin();
                    return;
                }
                // Both saved-account lists are passed by ref together with the remember-password
                // choice, so Login can update them. On failure it returns null and puts the
                // message in err.
                FoUserEntity = lUserManager.Login(lsUserName, lsPW, FsCPUID, FsNetworkCard, checkBoxSavePassword.Checked, ref FArrayListUserName, ref FArrayListPW, ref err);
                if (FoUserEntity != null)
                {
                    // The auto-login choice is recorded only after a login that returned a user.
                    GardeLin.BFLForClient.Common.setAutoLoginFlag(checkBoxAutoLogin.Checked ? "1" : "0");
                    // The result is Cancel when doUpdate returns true and OK otherwise, so a
                    // caller that checks for OK goes on only in the second case.
                    if (GardeLin.BFLForClient.Common.doUpdate(FoUserEntity.ID.Value))
                    {
                        DialogResult = DialogResult.Cancel;
                    }
                    else
                        DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show(err, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    doOkForLogin();
                    return;
                }
            }
            catch (Exception er)
            {
                LogWriter lWriter = new LogWriter();
                lWriter.Write(string.Format("Error:{0}", er.ToString()));

                MessageBox.Show(er.Message.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                DialogResult = DialogResult.Cancel;
            }
            // Reached after a login that returned a user or after a caught exception. The early
            // returns above have already called doOkForLogin themselves.
            doOkForLogin();
        }
               

        /// <summary>
        /// 注册帐号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkLabelRegister_Click(object sender, EventArgs e)
        {
            try
            {
                // Registration receives the same hardware identifiers that the login call uses.
                GardeLin.Client.MainPage.Register lRegister = new Register(FsCPUID, FsNetworkCard);
                lRegister.ShowDialog();
            }
            catch (Exception er)
            {
                LogWriter lWriter = new LogWriter();
                lWriter.Write(string.Format("Error:{0}", er.ToString()));
            }
        }

        private void Login_Shown(object sender, EventArgs e)
        {
            try
            {
                // Runs the same handler as the login button. buttonLogin_Click does not read the
                // null sender and arguments.
                if (FsAutoLoginFlag.Trim() == "1")
                {
                    checkBoxAutoLogin.Checked = true;
                    buttonLogin_Click(null, null);
                }
            }
            catch (Exception er)
            {
                LogWriter lWriter = new LogWriter();
                lWriter.Write(string.Format("Error:{0}", er.ToString()));
            }
        }

        /// <summary>
        /// 重置登录密码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkLabelFindPassword_Click(object sender, EventArgs e)
        {
            try
            {
                // The account typed or selected in the drop-down is the one to recover, and it
                // must be non-blank before the recovery-method dialog opens.
                string lUserName = comboBoxADAccount.Text.Trim();
                string err = "";
                if (lUserName.Trim() == "")
                {
                    MessageBox.Show("请输入登录账户！", "确定", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                GardeLin.Client.MainPage.FindPasswordLogin lFindPasswordLogin = new FindPasswordLogin();
                DialogResult result = lFindPasswordLogin.ShowDialog();
                // Only an OK from FindPasswordLogin continues. Its FisPasswordProtect value then
                // chooses between question-based and email-verification recovery.
                if (result == DialogResult.OK)
                {
                    UserManagement lUserManager = new UserManagement();
                    FoUserEntity = lUserManager.getUserEntityByEmailADAccount(lUserName, ref err);
                    if (FoUserEntity == null)
                    {
                        MessageBox.Show("您输入的账号在系统中不存在，请输入正确的Email账户！", "确定", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    bool _isPasswordProtect = lFindPasswordLogin.FisPasswordProtect;
                    if (_isPasswordProtect)
                    {
                        //密码保护问题方式找回登录密码
                        string lsQuestionName = lUserManager.GetQuestionNameByUserID(FoUserEntity.ID.ToString(), ref err);
                        // The returned text is split on '|'. The first and second parts become
                        // QuestionName and QuestionName1, and an empty first part means no
                        // protection questions are set.
                        string[] _PasswordQuestionname = lsQuestionName.Split('|');
                        lsQuestionName = _PasswordQuestionname[0];
                        string lsQuestionName1 = _PasswordQuestionname[1];
                        if (lsQuestionName == null || lsQuestionName.Trim() == "")
                        {
                            MessageBox.Show("您输入的账号未设置密码保存，请选择正确的找回密码方式！", "确定", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        // This entity carries only the user ID and the two question names that
                        // FindPassword is given.
                        PlatForm_informationEntity lPlatForm_informationEntity = new PlatForm_informationEntity();
                        lPlatForm_informationEntity.QuestionName = lsQuestionName;
                        lPlatForm_informationEntity.UserID = FoUserEntity.ID;
                        lPlatForm_informationEntity.QuestionName1 = lsQuestionName1;
                        FindPassword lFindPassword = new FindPassword(FoUserEntity, lPlatForm_informationEntity);
                        // FindPassword is prepared with initForm and then FindPWForLogin before it
                        // is shown modally.
                        lFindPassword.initForm();
                        lFindPassword.FindPWForLogin();
                        lFindPassword.ShowDialog();
                    }
                    else
                    {
                        //Email 方式找回登录密码
                        doVerificationCode lFindPassword = new doVerificationCode(FoUserEntity, "找回登录密码");
                        // Email recovery opens doVerificationCode with the found user and a fixed
                        // purpose text.
                        lFindPassword.ShowDialog();
                    }
                }
            }
            catch (Exception er)
            {
                LogWriter lWriter = new LogWriter();
                lWriter.Write(string.Format("Error:{0}", er.ToString()));
            }
        }

        /// <summary>
        /// 改变下拉列表选项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxADAccount_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The selected index maps directly into FArrayListPW because initForm added one
                // password per combo item in the same order. If the list is shorter, the password
                // box is cleared.
                int i = comboBoxADAccount.SelectedIndex;
                textBoxPassword.Text = FArrayListPW.Count > i ? FArrayListPW[i].ToString() : "";
            }
            catch (Exception er)
            {
                LogWriter lWriter = new LogWriter();
                lWriter.Write(string.Format("Error:{0}", er.ToString()));
            }
        }

        /// <summary>
        /// 解除硬件绑定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                string lsEmail = comboBoxADAccount.Text.Trim();
                // Wired to linkLabeldelBind's LinkClicked event. The trimmed account text is
                // passed as the email to the unbinding verification dialog.
                doVerificationCodeAndInformation lFindPassword = new doVerificationCodeAndInformation(lsEmail, "解除硬件绑定");
                lFindPassword.ShowDialog();
            }
            catch (Exception er)
            {
                LogWriter lWriter = new LogWriter();
                lWriter.Write(string.Format("Error:{0}", er.ToString()));
            }
        }
    }
}
