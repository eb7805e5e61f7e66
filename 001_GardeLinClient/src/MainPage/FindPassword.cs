/*
 * Runs the first step of password recovery for one user. The caller constructs the form with the
 * user and platform entities, calls initForm to show the account, and may call FindPWForLogin to
 * switch from the default payment-password mode to login-password mode. When Next is clicked, the
 * identity number is checked through UserManagement. If that succeeds, this form hides and opens
 * FindPassword2 as a modal second step. This form's DialogResult then mirrors that step, and on OK
 * FoUserEntity holds the user entity returned by it.
 */
using System;
using System.Windows.Forms;
using GardeLin.BFLForClient;
using GardeLin.BFLForClient.GardeLinService;
using GardeLin.UtilityForClient;
using GardeLin.Client.Common;
namespace GardeLin.Client.MainPage
{
    /// <summary>
    /// 找回密码
    /// </summary>
    public partial class FindPassword : Form
    {
        /// <summary>
        /// The entities are stored before InitializeComponent, but no control is filled here, so
        /// the account label keeps its designer text until initForm runs.
        /// </summary>
        public FindPassword(Sys_UserEntity oUserEntity, PlatForm_informationEntity oPlatForminformationEntity)
        {
            FoUserEntity = oUserEntity;
            FoPlatForminformationEntity = oPlatForminformationEntity;
            InitializeComponent();
         }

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

        /// <summary>
        /// 初始化窗体
        /// </summary>
        /// <returns></returns>
        public bool initForm()
        {
            // Reads FoUserEntity.EMailADAccount, so it needs the user entity passed to the
            // constructor; it always returns true.
            this.labelADAccount.Text = FoUserEntity.EMailADAccount;
            return true;

        }

        /// <summary>
        /// 弹出找回登录密码输入框
        /// </summary>
        public void FindPWForLogin()
        {
            // The login radio button is hidden by the designer; after this call only login mode is
            // visible and selected, which buttonNext_Click reads through radioButtonLogin.Checked.
            this.radioButtonTrade.Visible = false;
            this.radioButtonLogin.Visible = true;
            this.radioButtonLogin.Checked = true;
        }
        /// <summary>
        /// 点击下一步
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonNext_Click(object sender, EventArgs e)
        {
            try
            {
                string strIdentityCode = textBoxIdentity.Text;
                string strMsg = "";
                string ssss = "";

                // Input that is empty or only whitespace is rejected, but the untrimmed text is
                // what gets sent.
                if (strIdentityCode.Trim() == "")
                {
                    MessageBox.Show("请输入身份证号码!", "提示");
                    return;
                }

                UserManagement oUserManagement = new UserManagement();
                // Login mode sends the user ID and identity number; payment mode also sends the
                // SessionID. The returned ssss is handed on to FindPassword2.
                ssss = this.radioButtonLogin.Checked ?

                oUserManagement.FindPassword1ForLogin(FoUserEntity.ID.ToString(), strIdentityCode, out strMsg) :
                oUserManagement.FindPassword1(FoUserEntity.ID.ToString(), FoUserEntity.SessionID, strIdentityCode, out strMsg);

                // The second step opens only when Common.Common.doBFLMsg accepts the service
                // message.
                if (Common.Common.doBFLMsg(strMsg))
                {
                    // Hidden rather than closed so the catch block can show it again if opening
                    // the second step fails.
                    this.Hide();
                    FindPassword2 oFindPassword2 = new FindPassword2(FoUserEntity, FoPlatForminformationEntity,ssss);
                    oFindPassword2._sMsgType = "找回支付密码";
                    // The message type defaults to payment recovery and is switched, with
                    // initSettinLoginPW, before the dialog is shown.
                    if (this.radioButtonLogin.Checked)
                    {
                        oFindPassword2._sMsgType = "找回登录密码";
                        oFindPassword2.initSettinLoginPW();
                    }
                   

                    if (DialogResult.OK == oFindPassword2.ShowDialog())
                    {
                        // Copies back the updated user entity so the caller can read it after this
                        // form closes.
                        FoUserEntity = oFindPassword2.FoUserEntity;
                        oFindPassword2.Dispose();
                        this.DialogResult = DialogResult.OK;

                    }
                    else
                    {
                        this.DialogResult = DialogResult.Cancel;
                    }

                }

            }
            catch (Exception ex)
            {

                // Shows any error from the service call or the second step and redisplays this
                // form so the user can retry.
                MessageBox.Show(ex.Message.ToString(), "提示");
                this.Show();
            }
        }

        /// <summary>
        /// 点击 支付密码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButtonTrade_Click(object sender, EventArgs e)
        {

            // Both buttons are set explicitly on each click, so exactly one mode is checked.
            this.radioButtonTrade.Checked = true;
            this.radioButtonLogin.Checked = false;

        }

        /// <summary>
        /// 点击 登录密码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButtonLogin_Click(object sender, EventArgs e)
        {
            this.radioButtonTrade.Checked = false;
            this.radioButtonLogin.Checked = true;
        }
    }
}
