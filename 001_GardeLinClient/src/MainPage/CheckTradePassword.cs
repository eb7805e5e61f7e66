/*
 * Asks for the trade password and has UserManagement.isRightTradePassword check it on the server,
 * using the user's ID and SessionID. The OK handler runs doCheckTradePassword. On success the
 * dialog closes with DialogResult.OK, and the caller reads FsTradePassword and FisSave afterwards.
 * On failure the text is selected for another try.
 */
using System;
using System.Windows.Forms;
using GardeLin.BFLForClient;
using GardeLin.BFLForClient.GardeLinService;
using GardeLin.UtilityForClient;

namespace GardeLin.Client.MainPage
{
    /// <summary>
    /// 输入交易密码，由服务器核对（开启店铺监控前）
    /// </summary>
    public partial class CheckTradePassword : Form
    {
        #region 变量定义
        /// <summary>
        /// Supplies the ID, SessionID and shown account; it is set once in the constructor.
        /// </summary>
        private Sys_UserEntity _oUserEntity;
        /// <summary>
        /// 是否保存交易密码（本次运行中不再询问）
        /// </summary>
        public bool FisSave;
        /// <summary>
        /// 核对正确的交易密码
        /// </summary>
        public string FsTradePassword = "";
        #endregion

        #region 构造函数
        public CheckTradePassword(Sys_UserEntity oUserEntity)
        {
            _oUserEntity = oUserEntity;
            InitializeComponent();
            // Runs after InitializeComponent because labelADAccount is created there.
            labelADAccount.Text = _oUserEntity.EMailADAccount;
        }
        #endregion

        #region 功能点
        /// <summary>
        /// 由服务器核对交易密码；正确时记下它，错误时提示服务器的消息
        /// </summary>
        public bool doCheckTradePassword(string sTradePassword)
        {
            // Only an exactly empty string is caught here; a string of spaces goes to the server
            // as typed.
            if (sTradePassword == "")
            {
                MessageBox.Show("请输入交易密码！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            string sMsg;
            bool bolRight = new UserManagement().isRightTradePassword(_oUserEntity.ID.ToString(), _oUserEntity.SessionID, sTradePassword, out sMsg);
            // doBFLMsg runs first on every reply, and the password counts as wrong unless it
            // accepts sMsg and the server also returned true.
            if (!Common.Common.doBFLMsg(sMsg) || !bolRight)
            {
                return false;
            }
            FsTradePassword = sTradePassword;
            return true;
        }
        #endregion

        #region 界面事件
        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (doCheckTradePassword(textBoxTradePassword.Text))
                {
                    // FisSave is copied only after a correct password, just before setting
                    // DialogResult closes the modal dialog.
                    FisSave = checkBoxisSave.Checked;
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    textBoxTradePassword.Focus();
                    textBoxTradePassword.SelectAll();
                }
            }
            catch (Exception ex)
            {
                // The full exception is logged and its message shown, and the dialog stays open.
                new LogWriter().Write(ex.ToString());
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion
    }
}
