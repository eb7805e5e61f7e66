/*
 * Dialog that changes either the payment password (type 1) or the login password of the given
 * user. The constructor sets the wording from the type, and the OK handler validates the fields.
 * For type 1 it first checks the old password with isRightTradePassword, then calls ModifyPassword
 * with the type. On success it replaces FoUserEntity with the returned user and closes with
 * DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using GardeLin.BFLForClient;
using GardeLin.BFLForClient.GardeLinService;
using GardeLin.UtilityForClient;

namespace GardeLin.Client.MainPage
{
    /// <summary>
    /// 修改登录密码（0）或支付密码（1）：先核对原密码
    /// </summary>
    public partial class ModifyPassword : Form
    {
        #region 变量定义
        private Sys_UserEntity _oUserEntity;
        /// <summary>
        /// 登录用户；修改成功后为服务返回的用户
        /// </summary>
        public Sys_UserEntity FoUserEntity
        {
            get { return _oUserEntity; }
            set { _oUserEntity = value; }
        }

        /// <summary>
        /// 0：登录密码；1：支付密码
        /// </summary>
        private int _iPasswordType;
        #endregion

        #region 构造函数
        /// <param name="oUserEntity">登录用户</param>
        /// <param name="iPasswordType">0：修改登录密码；1：修改支付密码</param>
        public ModifyPassword(Sys_UserEntity oUserEntity, int iPasswordType)
        {
            _oUserEntity = oUserEntity;
            _iPasswordType = iPasswordType;
            // The labels are created here, so the text assignments below must come after this
            // call.
            InitializeComponent();
            // Any type other than 1 gets the login wording; for example, 0 gives the title
            // "修改登录密码".
            string sName = iPasswordType == 1 ? "支付密码" : "登录密码";
            this.Text = "修改" + sName;
            this.labelOld.Text = "原" + sName + "：";
            this.labelNew.Text = "新" + sName + "：";
            this.labelADAccount.Text = oUserEntity.EMailADAccount;
        }
        #endregion

        #region 界面事件
        /// <summary>
        /// 确定：核对输入和原密码后修改
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Passwords are not trimmed, so spaces count as characters and only fully empty
                // fields are refused. An empty confirmation box can only match an empty new
                // password, which is already refused here.
                if (this.textBoxOldPassword.Text == "" || this.textBoxNewPassword.Text == "")
                {
                    MessageBox.Show("请输入原密码和新密码！", "提示");
                    return;
                }
                if (this.textBoxNewPassword.Text != this.textBoxConfirmPassword.Text)
                {
                    MessageBox.Show("两次输入的新密码不一致！", "提示");
                    return;
                }
                string sMsg;
                UserManagement oUserManagement = new UserManagement();
                string sUserID = FoUserEntity.ID.ToString();
                // 支付密码先单独核对，错了就不再提交修改
                if (_iPasswordType == 1 && !oUserManagement.isRightTradePassword(sUserID, FoUserEntity.SessionID, this.textBoxOldPassword.Text, out sMsg))
                {
                    // When the check fails with an empty message, a fixed error text is used
                    // instead.
                    Common.Common.doBFLMsg(sMsg == "" ? "原支付密码错误！" : sMsg);
                    return;
                }
                Sys_UserEntity oUserEntity = oUserManagement.ModifyPassword(sUserID, FoUserEntity.SessionID, this.textBoxOldPassword.Text,
                    this.textBoxNewPassword.Text, _iPasswordType, out sMsg);
                if (Common.Common.doBFLMsg(sMsg))
                {
                    FoUserEntity = oUserEntity;
                    // this.Text was set in the constructor, so the message reads, for example,
                    // "修改支付密码成功！".
                    MessageBox.Show(this.Text + "成功！", "提示");
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // On an exception the dialog stays open and FoUserEntity keeps the previous user.
                new LogWriter().Write(string.Format("ModifyPassword:{0}", ex.ToString()));
            }
        }
        #endregion
    }
}
