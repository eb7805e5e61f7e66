/*
 * Runs a dialog that works without a login session. It looks up a user by the typed account, has a
 * verification code sent to that account, then submits the typed code to carry out the business
 * named by FsMsgType. The send button stores the found user in FoUserEntity, and the OK button
 * refuses to go on until that is set, so sending must come before confirming. Only a successful
 * unbind sets DialogResult to OK, which closes the dialog; the caller can then read the refreshed
 * FoUserEntity.
 */
using System;
using System.Windows.Forms;
using GardeLin.BFLForClient;
using GardeLin.BFLForClient.GardeLinService;
using GardeLin.UtilityForClient;

namespace GardeLin.Client.MainPage
{
    /// <summary>
    /// 登录前（没有会话）按账号发邮件验证码，凭验证码办理业务（解除硬件绑定）
    /// </summary>
    public partial class doVerificationCodeAndInformation : Form
    {
        private Sys_UserEntity _oUserEntity;
        private string _sMsgType;

        /// <param name="sEmailADAccount">账号（可在窗体中改）</param>
        /// <param name="sMsgType">业务，如"解除硬件绑定"</param>
        public doVerificationCodeAndInformation(string sEmailADAccount, string sMsgType)
        {
            InitializeComponent();
            FsMsgType = sMsgType;
            labelMsgTyp.Text = sMsgType;
            textBoxEmail.Text = sEmailADAccount;
        }

        #region 公共属性
        /// <summary>
        /// 发了验证码的账户
        /// </summary>
        public Sys_UserEntity FoUserEntity
        {
            get { return _oUserEntity; }
            set { _oUserEntity = value; }
        }

        /// <summary>
        /// Compared after trimming against the exact text 解除硬件绑定 in buttonOK_Click; any other value
        /// makes OK do nothing once the code and user checks pass.
        /// </summary>
        public string FsMsgType
        {
            get { return _sMsgType; }
            set { _sMsgType = value; }
        }
        #endregion

        #region 界面事件
        /// <summary>
        /// 按账号取用户，把验证码发到该账户
        /// </summary>
        private void buttonSendVerification_Click(object sender, EventArgs e)
        {
            try
            {
                string sEmail = textBoxEmail.Text.Trim();
                string sMsg = "";
                if (sEmail == "")
                {
                    MessageBox.Show("请输入登录账户！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // The lookup fills sMsg, which doBFLMsg judges; FoUserEntity is replaced only when
                // it passes, so a failed lookup leaves any earlier user in place.
                Sys_UserEntity oUserEntity = new UserManagement().getUserEntityByEmailADAccount(sEmail, ref sMsg);
                if (Common.Common.doBFLMsg(sMsg))
                {
                    FoUserEntity = oUserEntity;
                    Common.Common.SendVerificationCodeMsg(FoUserEntity.EMailADAccount, FoUserEntity.ID.Value, FsMsgType);
                }
            }
            catch (Exception er)
            {
                // Failures here are only logged, with no message to the user, unlike
                // buttonOK_Click, which also shows er.Message.
                new LogWriter().Write(string.Format("Error:{0}", er.ToString()));
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                string sVerificationCode = textBoxVerificationCode.Text.Trim();
                // Checks run in this order: empty code, then no user yet, then the business type.
                if (sVerificationCode == "")
                {
                    MessageBox.Show("请输入验证码！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (FoUserEntity == null)
                {
                    MessageBox.Show("请先发送验证码！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (FsMsgType.Trim() == "解除硬件绑定")
                {
                    delBindLoginWithComputer(sVerificationCode);
                }
            }
            catch (Exception er)
            {
                new LogWriter().Write(string.Format("Error:{0}", er.ToString()));
                MessageBox.Show(er.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region 功能点
        /// <summary>
        /// 凭验证码解除账户与电脑的绑定；不对时窗体留着再输
        /// </summary>
        private void delBindLoginWithComputer(string sVerificationCode)
        {
            string sMsg;
            Sys_UserEntity oUserEntity = new UserManagement().delBindLoginWithComputer(FoUserEntity.ID.ToString(), sVerificationCode, out sMsg);
            if (Common.Common.doBFLMsg(sMsg))
            {
                FoUserEntity = oUserEntity;
                MessageBox.Show("已解除该账户的硬件绑定，现在可以在本机登录了！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Setting DialogResult on a modal form closes it and returns OK from ShowDialog.
                DialogResult = DialogResult.OK;
            }
        }
        #endregion
    }
}
