/*
 * Runs a two-step recovery. The send button has Common.Common.SendVerificationCodeMsg send a code
 * to the account's e-mail, tagged with MSG_TYPE. The OK button then passes the typed code to
 * PlatformInformation.FindPWProtectionAnswer. Both handlers first call isHavePWProtection, which
 * reads the platform entity given to the constructor, so neither step runs unless protection is
 * set up. Exceptions in either handler are only logged with a FindPWProtection prefix, and the
 * dialog stays open.
 */
using System;
using System.Windows.Forms;
using GardeLin.BFLForClient;
using GardeLin.BFLForClient.GardeLinService;
using GardeLin.UtilityForClient;

namespace GardeLin.Client.MainPage
{
    /// <summary>
    /// 找回密码保护：邮箱验证码对时，服务把两个问题的答案发到账户的邮箱
    /// </summary>
    public partial class FindPWProtection : Form
    {
        /// <summary>
        /// Passed as the message type with each code request.
        /// </summary>
        private const string MSG_TYPE = "找回密码保护";

        #region 变量定义
        /// <summary>
        /// These fields hold the constructor arguments. The public properties read and may replace
        /// the same objects, and the handlers go through the properties.
        /// </summary>
        private Sys_UserEntity _oUserEntity;
        public Sys_UserEntity FoUserEntity
        {
            get { return _oUserEntity; }
            set { _oUserEntity = value; }
        }

        private PlatForm_informationEntity _oPlatForminformationEntity;
        public PlatForm_informationEntity FoPlatForminformationEntity
        {
            get { return _oPlatForminformationEntity; }
            set { _oPlatForminformationEntity = value; }
        }
        #endregion

        #region 构造函数
        public FindPWProtection(Sys_UserEntity oUserEntity, PlatForm_informationEntity oPlatForminformationEntity)
        {
            _oUserEntity = oUserEntity;
            _oPlatForminformationEntity = oPlatForminformationEntity;
            InitializeComponent();
            // Set after InitializeComponent, since the label is created there.
            this.labelADAccount.Text = oUserEntity.EMailADAccount;
        }
        #endregion

        #region 界面事件
        /// <summary>
        /// 把验证码发到账户的邮箱
        /// </summary>
        private void buttonSendCode_Click(object sender, EventArgs e)
        {
            try
            {
                if (isHavePWProtection())
                {
                    Common.Common.SendVerificationCodeMsg(FoUserEntity.EMailADAccount, FoUserEntity.ID.Value, MSG_TYPE);
                }
            }
            catch (Exception ex)
            {
                new LogWriter().Write(string.Format("FindPWProtection:{0}", ex.ToString()));
            }
        }

        /// <summary>
        /// 找回：验证码对时答案发到邮箱
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (!isHavePWProtection())
                {
                    return;
                }
                // The code is trimmed both for this empty test and in the request, so surrounding
                // spaces never reach the service.
                if (this.textBoxVerificationCode.Text.Trim() == "")
                {
                    MessageBox.Show("请输入邮箱收到的验证码！", "提示");
                    return;
                }
                // Initialized because a ref argument must be definitely assigned before the call.
                string sMsg = "";
                bool bolOK = new PlatformInformation().FindPWProtectionAnswer(FoUserEntity.ID.ToString(), FoUserEntity.SessionID,
                    FoUserEntity.EMailADAccount, this.textBoxVerificationCode.Text.Trim(), ref sMsg);
                // The dialog closes with OK only when doBFLMsg accepts sMsg and the service
                // returned true. Otherwise it stays open for another code.
                if (Common.Common.doBFLMsg(sMsg) && bolOK)
                {
                    MessageBox.Show("密码保护的答案已发到您的邮箱，请查收！", "提示");
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                new LogWriter().Write(string.Format("FindPWProtection:{0}", ex.ToString()));
            }
        }
        #endregion

        #region 功能点
        /// <summary>
        /// 已申请密码保护（IsPasswordProtection 为 2）时为 true，否则提示
        /// </summary>
        private bool isHavePWProtection()
        {
            // A null platform entity counts as having no protection and gets the same prompt.
            if (FoPlatForminformationEntity != null && FoPlatForminformationEntity.IsPasswordProtection == 2)
            {
                return true;
            }
            MessageBox.Show("您还没有申请密码保护！", "提示");
            return false;
        }
        #endregion
    }
}
