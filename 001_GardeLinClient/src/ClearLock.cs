/*
 * Asks the user to re-enter the login password to unlock the main window. The account, CPU number
 * and network card number given to the constructor are sent with that password to
 * UserManagement().ClearLock. The service's message goes through Common.doBFLMsg, where an empty
 * message means success: the returned user is then stored in FoUserEntity and the form closes with
 * DialogResult.OK. The Cancel button (DialogResult.Cancel) is the other way out, so callers should
 * read FoUserEntity only after OK.
 */
using System;
using System.Windows.Forms;
using GardeLin.BFLForClient;
using GardeLin.BFLForClient.GardeLinService;
using GardeLin.UtilityForClient;

namespace GardeLin.Client
{
    /// <summary>
    /// 解除主界面锁定：输入登录密码，由服务核对
    /// </summary>
    public partial class ClearLock : Form
    {
        #region 变量定义
        /// <summary>
        /// Holds the constructor's user until a successful unlock swaps in the user returned by the
        /// service.
        /// </summary>
        private Sys_UserEntity _oUserEntity;
        /// <summary>
        /// 登录用户；解锁成功后为重新登录得到的用户
        /// </summary>
        public Sys_UserEntity FoUserEntity
        {
            get { return _oUserEntity; }
            set { _oUserEntity = value; }
        }

        /// <summary>
        /// Not used by the form itself; passed unchanged to the unlock service call.
        /// </summary>
        private string _sCPUID;
        private string _sNetworkCard;
        #endregion

        #region 构造函数
        /// <param name="oUserEntity">登录用户</param>
        /// <param name="sCPUID">CPU编号</param>
        /// <param name="sNetworkCard">网卡编号</param>
        public ClearLock(Sys_UserEntity oUserEntity, string sCPUID, string sNetworkCard)
        {
            _oUserEntity = oUserEntity;
            _sCPUID = sCPUID;
            _sNetworkCard = sNetworkCard;
            InitializeComponent();
            // Dereferences oUserEntity, so the caller must pass a non-null user.
            this.labelADAccount.Text = oUserEntity.EMailADAccount;
        }
        #endregion

        #region 界面事件
        /// <summary>
        /// 解锁：密码对时返回 OK，否则提示并留在锁定界面
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Only an exactly empty box is rejected here; whitespace is sent to the service as
                // the password.
                if (this.textBoxPassword.Text == "")
                {
                    MessageBox.Show("请输入登录密码！", "提示");
                    return;
                }
                string sMsg;
                Sys_UserEntity oUserEntity = new UserManagement().ClearLock(FoUserEntity.EMailADAccount, this.textBoxPassword.Text, _sCPUID, _sNetworkCard, out sMsg);
                // A non-empty message has already been shown by doBFLMsg; the box is cleared and
                // the dialog stays open for another try.
                if (!Common.Common.doBFLMsg(sMsg))
                {
                    this.textBoxPassword.Text = "";
                    this.textBoxPassword.Focus();
                    return;
                }
                FoUserEntity = oUserEntity;
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Exceptions are only logged, with no prompt, and DialogResult is left unset, so
                // the dialog stays open.
                new LogWriter().Write(string.Format("ClearLock:{0}", ex.ToString()));
            }
        }
        #endregion
    }
}
