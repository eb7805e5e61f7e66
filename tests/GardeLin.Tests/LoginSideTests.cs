/*
 * Runs the login-side forms the way a user would. Each test builds a form for a CPU and
 * network-card ID, fills its private controls through SetText, and calls a click handler by name
 * through Click. It then checks the form's DialogResult, its FoUserEntity, and the message-box
 * texts that ModalBoxes collected in order. DialogResult.OK means the form accepted the input, and
 * None means it stayed open. Several tests then confirm the effect through a direct Login helper
 * call, so every outcome is checked against the server as well as the screen.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GardeLin.BFLForClient;
using GardeLin.BFLForClient.GardeLinService;
using GardeLin.Client;
using GardeLin.Client.MainPage;
using Xunit;
using static GardeLin.Tests.TestHelpers;

namespace GardeLin.Tests
{
    /// <summary>
    /// The client's login side (001: Login, Register, FindPassword2, doVerificationCodeAndInformation,
    /// ShowLoginLog) through the forms' own handlers, against the stand-in. Message boxes the handlers
    /// show are closed by a ModalBoxes and their texts kept.
    /// </summary>
    [Collection(StandInCollection.NAME)]
    public class LoginSideTests
    {
        private readonly StandInFixture _oStandIn;

        public LoginSideTests(StandInFixture oStandIn)
        {
            _oStandIn = oStandIn;
        }

        #region 帮助
        /// <summary>
        /// Login form of a computer, the account and password typed, the login button clicked
        /// </summary>
        private static Login LoginThroughTheForm(string sAccount, string sPassword, string sNetworkCard)
        {
            // The network-card ID is the value the binding test varies between the home and office
            // computers.
            Login oLogin = new Login("CPU-T", sNetworkCard);
            SetText(oLogin, "comboBoxADAccount", sAccount);
            SetText(oLogin, "textBoxPassword", sPassword);
            Click(oLogin, "buttonLogin_Click");
            return oLogin;
        }
        #endregion

        [Fact]
        public void LoginLogsInAndTheNextStartOffersTheSavedAccountWithItsPassword()
        {
            string sAccount = NewAccount(_oStandIn, "side", "pw-login");
            using (ModalBoxes oBoxes = new ModalBoxes())
            {
                Login oLogin = LoginThroughTheForm(sAccount, "pw-login", "NIC-T");
                // A successful login shows no box, so any text here would mean the login reported
                // a problem.
                Assert.Empty(oBoxes.FsTexts);
                Assert.Equal(DialogResult.OK, oLogin.DialogResult);
                Assert.Equal(sAccount, oLogin.FoUserEntity.EMailADAccount);
                Assert.False(string.IsNullOrEmpty(oLogin.FoUserEntity.SessionID));
            }

            // A new form for the same computer is expected to read the remembered account, so its
            // combo lists and selects the account and the password box is already filled.
            Login oNextStart = new Login("CPU-T", "NIC-T");
            ComboBox oAccounts = (ComboBox)Member(oNextStart, "comboBoxADAccount");
            Assert.Equal(sAccount, oAccounts.Items[0]);
            Assert.Equal(sAccount, oAccounts.Text);
            Assert.Equal("pw-login", ((TextBox)Member(oNextStart, "textBoxPassword")).Text);
        }

        [Fact]
        public void AWrongPasswordKeepsTheLoginFormOpenWithTheServersMessage()
        {
            string sAccount = NewAccount(_oStandIn, "side", "pw-right");
            using (ModalBoxes oBoxes = new ModalBoxes())
            {
                Login oLogin = LoginThroughTheForm(sAccount, "pw-wrong", "NIC-T");
                Assert.Equal(new[] { "密码错误！" }, oBoxes.FsTexts);
                // None means the form did not close. The login button must be enabled so the user
                // can try again.
                Assert.Equal(DialogResult.None, oLogin.DialogResult);
                Assert.Null(oLogin.FoUserEntity);
                Assert.True(((Button)Member(oLogin, "buttonLogin")).Enabled);
            }
        }

        [Fact]
        public void AnAccountRegisteredThroughRegisterLogsInAndItsLoginLogListsThatLogin()
        {
            // AccountName gives a fresh name that the server does not hold yet; registering a
            // taken name is refused in the next test.
            string sAccount = AccountName("reg");
            using (ModalBoxes oBoxes = new ModalBoxes())
            {
                Register oRegister = new Register("CPU-T", "NIC-T");
                SetText(oRegister, "textBoxEmail", sAccount);
                SetText(oRegister, "textBoxPassword", "pw-new");
                SetText(oRegister, "textBoxPassword2", "pw-new");
                SetText(oRegister, "textBoxTradePassword", "tpw-new");
                SetText(oRegister, "textBoxTradePassword2", "tpw-new");
                SetText(oRegister, "textBoxUserName", "新用户");
                // The test expects this referrer number to end up as SpreadUserID 1 on the new
                // user.
                SetText(oRegister, "textBoxSpreadUserNumber", "100001");
                Click(oRegister, "buttonRegister_Click");
                Assert.Equal(DialogResult.OK, oRegister.DialogResult);
                Assert.StartsWith("注册成功", Assert.Single(oBoxes.FsTexts));
                Assert.Equal(1, oRegister.FoUserEntity.SpreadUserID);

                Login oLogin = LoginThroughTheForm(sAccount, "pw-new", "NIC-T");
                Assert.Equal(DialogResult.OK, oLogin.DialogResult);
                Assert.Equal("新用户", oLogin.FoUserEntity.UserNameChinese);

                ShowLoginLog oLog = new ShowLoginLog(oLogin.FoUserEntity);
                DataTable dt = (DataTable)((DataGridView)Member(oLog, "dataGridViewLoginLog")).DataSource;
                Assert.Equal(1, dt.Rows.Count);
                // RowIndex starts at 1 and CreateDate is today, so the single row is the login
                // just made.
                Assert.Equal(1, dt.Rows[0]["RowIndex"]);
                Assert.Equal(DateTime.Today, ((DateTime)dt.Rows[0]["CreateDate"]).Date);
                // Still only the registration box, so logging in and opening the log showed no
                // message.
                Assert.Single(oBoxes.FsTexts);
            }
        }

        [Fact]
        public void RegisterRefusesATakenAccountAMismatchedPasswordAndAnUnknownReferrerAndStaysOpen()
        {
            string sTaken = NewAccount(_oStandIn, "side", "pw");
            using (ModalBoxes oBoxes = new ModalBoxes())
            {
                Register oRegister = new Register("CPU-T", "NIC-T");
                SetText(oRegister, "textBoxEmail", sTaken);
                SetText(oRegister, "textBoxPassword", "a");
                SetText(oRegister, "textBoxPassword2", "a");
                SetText(oRegister, "textBoxTradePassword", "b");
                SetText(oRegister, "textBoxTradePassword2", "c");
                // Three clicks, each failing on a different check. First the trade passwords b and
                // c differ. Then, with them matching, the account is taken. Then, with a free
                // account, referrer 199999 is unknown.
                Click(oRegister, "buttonRegister_Click");
                SetText(oRegister, "textBoxTradePassword2", "b");
                Click(oRegister, "buttonRegister_Click");
                SetText(oRegister, "textBoxEmail", "free" + sTaken);
                SetText(oRegister, "textBoxSpreadUserNumber", "199999");
                Click(oRegister, "buttonRegister_Click");

                // The first click also had a taken account, yet only the mismatch was reported, so
                // the password check comes before the account check.
                Assert.Equal(new[] { "两次输入的支付密码不一致！", "该账号已被注册！", "账户不存在！" }, oBoxes.FsTexts);
                Assert.Equal(DialogResult.None, oRegister.DialogResult);
                Assert.Null(oRegister.FoUserEntity);
                string sMsg;
                // The last attempt must not have created the account on the server.
                Assert.False(new UserManagement().isExist("free" + sTaken, out sMsg));
            }
        }

        [Fact]
        public void FindPassword2SetsTheNewLoginPasswordOnlyForTheRightAnswers()
        {
            string sAccount = NewAccount(_oStandIn, "side", "pw-old");
            string sMsg;
            UserManagement oUserManagement = new UserManagement();
            Sys_UserEntity oUser = Login(sAccount, "pw-old", "NIC-T", out sMsg);
            // Stores the ID number and two question/answer pairs. FindPassword1ForLogin then
            // trades the user ID and that ID number for the find code that FindPassword2 needs.
            new PlatformInformation().SavePWProtection(oUser.ID.ToString(), oUser.SessionID, "110101199001011234", "母亲的名字", "李梅", "出生的城市", "北京", ref sMsg);
            Assert.Equal("", sMsg);
            string sFindCode = oUserManagement.FindPassword1ForLogin(oUser.ID.ToString(), "110101199001011234", out sMsg);

            // The entity carries only the two questions; the answers come from the form's text
            // boxes.
            PlatForm_informationEntity oInfo = new PlatForm_informationEntity();
            oInfo.QuestionName = "母亲的名字";
            oInfo.QuestionName1 = "出生的城市";
            using (ModalBoxes oBoxes = new ModalBoxes())
            {
                FindPassword2 oFind = new FindPassword2(oUser, oInfo, sFindCode);
                // The message type and initSettinLoginPW set the form up for the login-password
                // case before any text is entered.
                oFind._sMsgType = "找回登录密码";
                oFind.initSettinLoginPW();
                SetText(oFind, "textBoxAnswer", "李梅");
                // The second answer is wrong, so the form stays open and pw-new does not work yet.
                SetText(oFind, "textBoxAnswer1", "上海");
                SetText(oFind, "textBoxNewPassword", "pw-new");
                SetText(oFind, "textBoxNewPassword2", "pw-new");
                Click(oFind, "buttonOK_Click");
                Assert.Equal(DialogResult.None, oFind.DialogResult);
                Assert.Null(Login(sAccount, "pw-new", "NIC-T", out sMsg));

                // Only the second answer changes; the first answer and the new passwords stay as
                // typed.
                SetText(oFind, "textBoxAnswer1", "北京");
                Click(oFind, "buttonOK_Click");
                Assert.Equal(DialogResult.OK, oFind.DialogResult);
                Assert.Equal(new[] { "密码保护答案不正确！", "找回登录密码成功，请牢记您的新密码！" }, oBoxes.FsTexts);
            }
            // After success, the old password is refused and the new one is accepted.
            Assert.Null(Login(sAccount, "pw-old", "NIC-T", out sMsg));
            Assert.NotNull(Login(sAccount, "pw-new", "NIC-T", out sMsg));
        }

        [Fact]
        public void TheEmailCodeReleasesTheComputerBindingFromTheLoginScreenAndAWrongCodeDoesNot()
        {
            string sAccount = NewAccount(_oStandIn, "side", "pw-bind");
            string sMsg;
            Sys_UserEntity oUser = Login(sAccount, "pw-bind", "NIC-HOME", out sMsg);
            // The discarded APIResult is not checked. The binding to NIC-HOME shows only in the
            // refusal that follows.
            new UserManagement().FoWebService.BindLoginWithComputer(oUser.ID.ToString(), oUser.SessionID, "", "NIC-HOME", out _);

            using (ModalBoxes oBoxes = new ModalBoxes())
            {
                // Refused from NIC-OFFICE, and its message is the first entry in FsTexts.
                Assert.Equal(DialogResult.None, LoginThroughTheForm(sAccount, "pw-bind", "NIC-OFFICE").DialogResult);

                doVerificationCodeAndInformation oRelease = new doVerificationCodeAndInformation(sAccount, "解除硬件绑定");
                Click(oRelease, "buttonSendVerification_Click");
                // The code the e-mail carries: the test sends the last one itself, so it knows it.
                new doMsg().SendVerficationCode(sAccount, "", oUser.ID.Value, "解除硬件绑定", "246810", ref sMsg);
                // 135790 is not the code that was sent, so the form stays open and shows the error
                // box.
                SetText(oRelease, "textBoxVerificationCode", "135790");
                Click(oRelease, "buttonOK_Click");
                Assert.Equal(DialogResult.None, oRelease.DialogResult);
                SetText(oRelease, "textBoxVerificationCode", "246810");
                Click(oRelease, "buttonOK_Click");
                Assert.Equal(DialogResult.OK, oRelease.DialogResult);

                Assert.Equal(new[] { "该账户已绑定其他电脑，不能在本机登录！", "验证码已发送，请查收后输入！", "验证码错误或登录已失效！",
                    "已解除该账户的硬件绑定，现在可以在本机登录了！" }, oBoxes.FsTexts);
                // With the binding released, the same NIC-OFFICE login now closes with OK.
                Assert.Equal(DialogResult.OK, LoginThroughTheForm(sAccount, "pw-bind", "NIC-OFFICE").DialogResult);
            }
        }
    }
}
