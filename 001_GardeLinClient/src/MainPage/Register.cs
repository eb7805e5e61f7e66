/*
 * Registration dialog: it checks the form, turns an optional referrer number into a user ID, and
 * sends both to UserManagement.Register together with the machine's CPU and network card
 * identifiers. People see user numbers as user ID plus USER_NUMBER_BASE, and getSpreadUserID turns
 * such a number back into an ID. Each server call returns a message string in an out parameter,
 * and the code acts on a result only when Common.Common.doBFLMsg accepts that message. On success
 * the new entity is kept in FoUserEntity and DialogResult is set to OK.
 */
using System;
using System.Windows.Forms;
using GardeLin.BFLForClient;
using GardeLin.BFLForClient.GardeLinService;
using GardeLin.UtilityForClient;

namespace GardeLin.Client.MainPage
{
    /// <summary>
    /// 注册账号（试用版）
    /// </summary>
    public partial class Register : Form
    {
        #region 变量定义
        /// <summary>
        /// Null until a registration succeeds; it is set just before DialogResult becomes OK.
        /// </summary>
        private Sys_UserEntity _oUserEntity;
        private string _sCPUID;
        private string _sNetworkCard;
        /// <summary>
        /// 用户编号 = 用户ID + 100000
        /// </summary>
        private const int USER_NUMBER_BASE = 100000;
        #endregion

        #region 构造函数
        /// <param name="sCPUID">CPU编号</param>
        /// <param name="sNetworkCard">网卡编号</param>
        public Register(string sCPUID, string sNetworkCard)
        {
            // The form itself does not use these values; they are passed unchanged to
            // UserManagement.Register.
            FsCPUID = sCPUID;
            FsNetworkCard = sNetworkCard;
            InitializeComponent();
        }
        #endregion

        #region 公共属性
        /// <summary>
        /// 注册成功的用户（未登录）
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
        #endregion

        #region 界面事件
        /// <summary>
        /// 检测账号是否已被注册
        /// </summary>
        private void buttonCheck_Click(object sender, EventArgs e)
        {
            try
            {
                string sEmail = textBoxEmail.Text.Trim();
                string sMsg;
                // IndexOf('@') < 1 rejects an address with no '@' or with '@' as its first
                // character: "@a.com" fails, "a@b" passes. checkInput repeats this same check.
                if (sEmail == "" || sEmail.IndexOf('@') < 1)
                {
                    MessageBox.Show("请输入正确的Email账号！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // bolExist is reported only when doBFLMsg accepts sMsg.
                bool bolExist = new UserManagement().isExist(sEmail, out sMsg);
                if (Common.Common.doBFLMsg(sMsg))
                {
                    MessageBox.Show(bolExist ? "该账号已被注册，请换一个账号！" : "该账号可以注册！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception er)
            {
                new LogWriter().Write(string.Format("Error:{0}", er.ToString()));
            }
        }

        /// <summary>
        /// 输入推荐人编号后显示推荐人姓名
        /// </summary>
        private void textBoxSpreadUserNumber_Leave(object sender, EventArgs e)
        {
            try
            {
                int iSpreadUserID;
                // Called only to update the referrer label; the resolved ID is thrown away here.
                // It is worked out again on register because the field can change in between.
                getSpreadUserID(out iSpreadUserID);
            }
            catch (Exception er)
            {
                new LogWriter().Write(string.Format("Error:{0}", er.ToString()));
            }
        }

        /// <summary>
        /// 注册
        /// </summary>
        private void buttonRegister_Click(object sender, EventArgs e)
        {
            try
            {
                int iSpreadUserID;
                // Short-circuit order: the referrer is looked up only after doBFLMsg accepts the
                // message from checkInput.
                if (!Common.Common.doBFLMsg(checkInput()) || !getSpreadUserID(out iSpreadUserID))
                {
                    return;
                }
                string sMsg;
                Sys_UserEntity oUserEntity = new UserManagement().Register(textBoxEmail.Text.Trim(), textBoxPassword.Text, textBoxTradePassword.Text,
                    textBoxUserName.Text.Trim(), textBoxMobilePhone.Text.Trim(), textBoxQQ.Text.Trim(), iSpreadUserID, FsCPUID, FsNetworkCard, out sMsg);
                if (Common.Common.doBFLMsg(sMsg))
                {
                    FoUserEntity = oUserEntity;
                    // A user with ID 25 is shown user number 100025, which is the form the
                    // referrer field accepts.
                    MessageBox.Show(string.Format("注册成功！您的用户编号是 {0}，请用账号 {1} 登录。", FoUserEntity.ID + USER_NUMBER_BASE, FoUserEntity.EMailADAccount),
                        "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // FoUserEntity is set first, so it already holds the new user when the dialog
                    // result is read.
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception er)
            {
                new LogWriter().Write(string.Format("Error:{0}", er.ToString()));
                // Unlike in the check button, failures here are also shown to the user.
                MessageBox.Show(er.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region 功能点
        /// <summary>
        /// 核对输入：为空串时可以注册，否则为要提示的消息
        /// </summary>
        private string checkInput()
        {
            string sEmail = textBoxEmail.Text.Trim();
            if (sEmail == "" || sEmail.IndexOf('@') < 1)
            {
                return "请输入正确的Email账号！";
            }
            // Passwords are compared without trimming, unlike the email and other fields. Only the
            // first failing rule is returned, checked in the order email, login password, trade
            // password.
            if (textBoxPassword.Text == "" || textBoxPassword.Text != textBoxPassword2.Text)
            {
                return textBoxPassword.Text == "" ? "请输入登录密码！" : "两次输入的登录密码不一致！";
            }
            if (textBoxTradePassword.Text == "" || textBoxTradePassword.Text != textBoxTradePassword2.Text)
            {
                return textBoxTradePassword.Text == "" ? "请输入支付密码！" : "两次输入的支付密码不一致！";
            }
            return "";
        }

        /// <summary>
        /// 推荐人编号换成用户ID（没填时为 0）并显示推荐人姓名；编号不对时提示并返回 false
        /// </summary>
        private bool getSpreadUserID(out int iSpreadUserID)
        {
            // The defaults are ID 0 and an empty label; an empty field keeps them and returns
            // true.
            iSpreadUserID = 0;
            labelSpreadUserName.Text = "";
            string sNumber = textBoxSpreadUserNumber.Text.Trim();
            if (sNumber == "")
            {
                return true;
            }
            int iNumber;
            string sMsg = "推荐人编号不正确！";
            // The number must exceed the base, so 100000 and anything below fail. For example,
            // 100025 looks up user ID 25; if sMsg comes back "", the ID becomes 25 and the label
            // shows the name.
            if (int.TryParse(sNumber, out iNumber) && iNumber > USER_NUMBER_BASE)
            {
                string sUserName = new UserManagement().getUserNameByUserID((iNumber - USER_NUMBER_BASE).ToString(), out sMsg);
                if (sMsg == "")
                {
                    iSpreadUserID = iNumber - USER_NUMBER_BASE;
                    labelSpreadUserName.Text = sUserName;
                    return true;
                }
            }
            // Reached with the default message for non-numeric or too-small input, or with the
            // lookup's own message. Either way the label shows it and the result is left to
            // doBFLMsg.
            labelSpreadUserName.Text = sMsg;
            return Common.Common.doBFLMsg(sMsg);
        }
        #endregion
    }
}
