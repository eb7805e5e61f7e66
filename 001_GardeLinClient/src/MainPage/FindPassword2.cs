using System;
using System.Windows.Forms;
using GardeLin.BFLForClient;
using GardeLin.BFLForClient.GardeLinService;
using GardeLin.UtilityForClient;

namespace GardeLin.Client.MainPage
{
    /// <summary>
    /// 找回密码第二步：回答两个密码保护问题，设新的支付密码（或登录密码）
    /// </summary>
    public partial class FindPassword2 : Form
    {
        #region 变量定义
        /// <summary>
        /// 找回的类型："找回支付密码" 或 "找回登录密码"，显示为窗体标题
        /// </summary>
        public string _sMsgType = "找回支付密码";
        /// <summary>
        /// 第一步（核对身份证号）返回的凭据
        /// </summary>
        private string _sFindCode;
        /// <summary>
        /// 找回的是登录密码（initSettinLoginPW 设置）
        /// </summary>
        private bool _bolLoginPW;
        private Sys_UserEntity _oUserEntity;
        private PlatForm_informationEntity _oPlatForminformationEntity;
        #endregion

        #region 构造函数
        /// <param name="oUserEntity">用户</param>
        /// <param name="oPlatForminformationEntity">平台信息（带两个密码保护问题）</param>
        /// <param name="sFindCode">第一步返回的凭据</param>
        public FindPassword2(Sys_UserEntity oUserEntity, PlatForm_informationEntity oPlatForminformationEntity, string sFindCode)
        {
            // The fields are set before InitializeComponent and the labels after it, since the
            // controls only exist once it has run. A null platform entity throws at the question
            // labels.
            FoUserEntity = oUserEntity;
            FoPlatForminformationEntity = oPlatForminformationEntity;
            _sFindCode = sFindCode;
            InitializeComponent();
            labelADAccount.Text = FoUserEntity.EMailADAccount;
            labelQuestion.Text = FoPlatForminformationEntity.QuestionName;
            labelQuestion1.Text = FoPlatForminformationEntity.QuestionName1;
        }
        #endregion

        #region 公共属性
        public Sys_UserEntity FoUserEntity
        {
            get { return _oUserEntity; }
            set { _oUserEntity = value; }
        }

        public PlatForm_informationEntity FoPlatForminformationEntity
        {
            get { return _oPlatForminformationEntity; }
            set { _oPlatForminformationEntity = value; }
        }
        #endregion

        #region 功能点
        /// <summary>
        /// 改为找回登录密码
        /// </summary>
        public void initSettinLoginPW()
        {
            // _bolLoginPW is read only when OK is clicked. Call this before showing the form so
            // the labels match. The title is not changed here; set _sMsgType too.
            _bolLoginPW = true;
            labelNewPassword.Text = "新登录密码：";
            labelNewPassword2.Text = "确认登录密码：";
        }
        #endregion

        #region 界面事件
        private void FindPassword2_Load(object sender, EventArgs e)
        {
            // The title is read at Load, so _sMsgType can still be set between construction and
            // showing.
            Text = _sMsgType;
        }

        /// <summary>
        /// 确定：答案和新密码交给服务器
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Answers are trimmed but passwords are not, so spaces in a password count.
                string sAnswer = textBoxAnswer.Text.Trim();
                string sAnswer1 = textBoxAnswer1.Text.Trim();
                string sMsg;
                if (sAnswer == "" || sAnswer1 == "")
                {
                    MessageBox.Show("请输入两个密码保护问题的答案！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (textBoxNewPassword.Text == "" || textBoxNewPassword.Text != textBoxNewPassword2.Text)
                {
                    MessageBox.Show(textBoxNewPassword.Text == "" ? "请输入新密码！" : "两次输入的新密码不一致！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                UserManagement oUserManagement = new UserManagement();
                // The login-password path takes no SessionID; the other path needs one.
                Sys_UserEntity oUserEntity = _bolLoginPW
                    ? oUserManagement.FindPassword2ForLogin(FoUserEntity.ID.ToString(), _sFindCode, sAnswer, sAnswer1, textBoxNewPassword.Text, out sMsg)
                    : oUserManagement.FindPassword2(FoUserEntity.ID.ToString(), FoUserEntity.SessionID, _sFindCode, sAnswer, sAnswer1, textBoxNewPassword.Text, out sMsg);
                // FoUserEntity is replaced only on success, and the caller reads it after
                // DialogResult.OK. On failure it keeps the old entity.
                if (Common.Common.doBFLMsg(sMsg))
                {
                    FoUserEntity = oUserEntity;
                    MessageBox.Show(_sMsgType + "成功，请牢记您的新密码！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception er)
            {
                // Unlike FindPWProtection, the error is also shown to the user.
                new LogWriter().Write(string.Format("Error:{0}", er.ToString()));
                MessageBox.Show(er.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion
    }
}
