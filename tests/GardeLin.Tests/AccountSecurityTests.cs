using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GardeLin.BFLForClient;
using GardeLin.BFLForClient.GardeLinService;
using GardeLin.Client;
using GardeLin.Client.MainPage;
using GardeLin.UtilityForClient;
using Xunit;
using static GardeLin.Tests.TestHelpers;

namespace GardeLin.Tests
{
    /// <summary>
    /// The client's account and security forms (001: ClearLock, LockInterface, BindComputer,
    /// ModifyPassword, ApplyPWProtection, ModifyPWProtection, FindPWProtection) through their own
    /// handlers, against the stand-in. Message boxes the handlers show are closed and their texts kept.
    /// </summary>
    [Collection(StandInCollection.NAME)]
    public class AccountSecurityTests
    {
        private readonly StandInFixture _oStandIn;

        public AccountSecurityTests(StandInFixture oStandIn)
        {
            _oStandIn = oStandIn;
        }

        #region 帮助
        /// <summary>
        /// Runs the form's handler (e.g. buttonOK_Click) as a click would; returns the boxes it showed.
        /// </summary>
        private static List<string> Click(Form oForm, string sHandler)
        {
            using (ModalBoxes oBoxes = new ModalBoxes())
            {
                TestHelpers.Click(oForm, sHandler);
                return oBoxes.FsTexts;
            }
        }

        private static PlatForm_informationEntity Info(Sys_UserEntity oUser)
        {
            string sMsg = "";
            return new PlatformInformation().GetPlatFormInformationByUserID(oUser.ID.ToString(), oUser.SessionID, ref sMsg);
        }
        #endregion

        [Fact]
        public void AChangedLoginPasswordIsTheOneTheNextLoginNeeds()
        {
            string sAccount = NewAccount(_oStandIn, "sec", "old-pw", "tpw");
            string sMsg;
            Sys_UserEntity oUser = Login(sAccount, "old-pw", "NIC-A", out sMsg);

            // The second argument picks which password the form changes: 0 here changes the login
            // password, 1 below changes the trade password.
            ModifyPassword oForm = new ModifyPassword(oUser, 0);
            SetText(oForm, "textBoxOldPassword", "old-pw");
            SetText(oForm, "textBoxNewPassword", "new-pw");
            SetText(oForm, "textBoxConfirmPassword", "new-pw");
            Click(oForm, "buttonOK_Click");
            Assert.Equal(DialogResult.OK, oForm.DialogResult);

            // The old login password must now be refused with the server's own message, not only
            // the new one accepted.
            Assert.Null(Login(sAccount, "old-pw", "NIC-A", out sMsg));
            Assert.Equal("密码错误！", sMsg);
            Assert.NotNull(Login(sAccount, "new-pw", "NIC-A", out sMsg));
        }

        [Fact]
        public void TheTradePasswordChangesOnlyWithTheRightOldOne()
        {
            string sAccount = NewAccount(_oStandIn, "sec", "pw", "old-tpw");
            string sMsg;
            Sys_UserEntity oUser = Login(sAccount, "pw", "NIC-A", out sMsg);

            ModifyPassword oForm = new ModifyPassword(oUser, 1);
            // The login password is given as the old trade password and must be refused, so the
            // two passwords are checked apart.
            SetText(oForm, "textBoxOldPassword", "pw");
            SetText(oForm, "textBoxNewPassword", "new-tpw");
            SetText(oForm, "textBoxConfirmPassword", "new-tpw");
            Assert.Equal(new[] { "支付密码错误！" }, Click(oForm, "buttonOK_Click"));
            // DialogResult stays None, so the form stays open and the same fields can be retried
            // below.
            Assert.Equal(DialogResult.None, oForm.DialogResult);

            SetText(oForm, "textBoxOldPassword", "old-tpw");
            Click(oForm, "buttonOK_Click");
            Assert.Equal(DialogResult.OK, oForm.DialogResult);
            // The new trade password is checked through the service rather than the form, so it is
            // the stored value that changed.
            Assert.True(new UserManagement().isRightTradePassword(oUser.ID.ToString(), oUser.SessionID, "new-tpw", out sMsg));
            Assert.False(new UserManagement().isRightTradePassword(oUser.ID.ToString(), oUser.SessionID, "old-tpw", out sMsg));
        }

        [Fact]
        public void ABoundAccountIsRefusedFromAnotherNetworkCardAndAdmittedAgainAfterRelease()
        {
            string sAccount = NewAccount(_oStandIn, "sec", "pw", "tpw");
            string sMsg;
            Sys_UserEntity oUser = Login(sAccount, "pw", "NIC-A", out sMsg);

            BindComputer oBind = new BindComputer(oUser);
            // The card is set into the form's field so the binding uses NIC-A, the same card the
            // login used.
            Field(oBind, "_sNetworkCard").SetValue(oBind, "NIC-A");
            Click(oBind, "buttonBind_Click");
            Assert.Equal(DialogResult.OK, oBind.DialogResult);
            Assert.Equal(1, oBind.FoUserEntity.BindingFlag);

            Assert.Null(Login(sAccount, "pw", "NIC-B", out sMsg));
            Assert.Contains("绑定", sMsg);
            // A fresh login on NIC-A gives the user and session the release below uses.
            oUser = Login(sAccount, "pw", "NIC-A", out sMsg);
            Assert.NotNull(oUser);

            BindComputer oRelease = new BindComputer(oUser);
            Click(oRelease, "buttonRelease_Click");
            Assert.Equal(DialogResult.OK, oRelease.DialogResult);
            Assert.NotNull(Login(sAccount, "pw", "NIC-B", out sMsg));
        }

        [Fact]
        public void SecurityAnswersSetUpAreFoundBackByFindPWProtection()
        {
            string sAccount = NewAccount(_oStandIn, "sec", "pw", "tpw");
            string sMsg;
            Sys_UserEntity oUser = Login(sAccount, "pw", "NIC-A", out sMsg);

            ApplyPWProtection oApply = new ApplyPWProtection(oUser, Info(oUser));
            Assert.True(oApply.InitForm());
            SetText(oApply, "textBoxIdentityCard", "110101199001011234");
            SetText(oApply, "textBoxAnswer", "answer-one");
            SetText(oApply, "textBoxAnswer1", "answer-two");
            Click(oApply, "buttonOK_Click");
            Assert.Equal(DialogResult.OK, oApply.DialogResult);
            // After a successful apply, the entity returned by the form carries
            // IsPasswordProtection 2.
            Assert.Equal(2, oApply.FoPlatForminformationEntity.IsPasswordProtection);

            // The entity from the apply form is passed on, so the find form sees the protection
            // just set up.
            FindPWProtection oFind = new FindPWProtection(oUser, oApply.FoPlatForminformationEntity);
            Click(oFind, "buttonSendCode_Click");
            string[] arySent = _oStandIn.FoHost.Sent(sAccount);
            // The newest message to the account is taken as the last one, and its first run of six
            // digits is read as the code.
            SetText(oFind, "textBoxVerificationCode", Regex.Match(arySent[arySent.Length - 1], @"\d{6}").Value);
            Click(oFind, "buttonOK_Click");
            Assert.Equal(DialogResult.OK, oFind.DialogResult);
            arySent = _oStandIn.FoHost.Sent(sAccount);
            // Confirming the code sends both answers in the newest message.
            Assert.Contains("answer-one", arySent[arySent.Length - 1]);
            Assert.Contains("answer-two", arySent[arySent.Length - 1]);
        }

        [Fact]
        public void SecurityQuestionsChangeOnlyWithTheOldAnswers()
        {
            string sAccount = NewAccount(_oStandIn, "sec", "pw", "tpw");
            string sMsg = "";
            Sys_UserEntity oUser = Login(sAccount, "pw", "NIC-A", out sMsg);
            // Protection is saved straight through the service, so only the modify form is under
            // test.
            PlatForm_informationEntity oInfo = new PlatformInformation().SavePWProtection(oUser.ID.ToString(), oUser.SessionID, "110101199001011234",
                "您的出生地是？", "a1", "您就读的小学是？", "a2", ref sMsg);

            ModifyPWProtection oForm = new ModifyPWProtection(oUser, oInfo);
            Assert.True(oForm.InitForm());
            SetText(oForm, "textBoxOldAnswer", "a1");
            // One right and one wrong old answer must still be refused; both must match.
            SetText(oForm, "textBoxOldAnswer1", "wrong");
            SetText(oForm, "textBoxAnswer", "b1");
            SetText(oForm, "textBoxAnswer1", "b2");
            Assert.Equal(new[] { "原密码保护答案不正确！" }, Click(oForm, "buttonOK_Click"));
            Assert.Equal(DialogResult.None, oForm.DialogResult);

            SetText(oForm, "textBoxOldAnswer1", "a2");
            Click(oForm, "buttonOK_Click");
            Assert.Equal(DialogResult.OK, oForm.DialogResult);
            // The question names read back differ from the two saved above, so the change reached
            // the server.
            Assert.Equal("您母亲的姓名是？|您的出生地是？", new UserManagement().GetQuestionNameByUserID(oUser.ID.ToString(), ref sMsg));
        }

        [Fact]
        public void AnUnlockWithAWrongPasswordKeepsTheWindowLocked()
        {
            string sAccount = NewAccount(_oStandIn, "sec", "pw", "tpw");
            string sMsg;
            Sys_UserEntity oUser = Login(sAccount, "pw", "NIC-A", out sMsg);

            ClearLock oForm = new ClearLock(oUser, "", "NIC-A");
            SetText(oForm, "textBoxPassword", "wrong");
            Assert.Equal(new[] { "密码错误！" }, Click(oForm, "buttonOK_Click"));
            Assert.Equal(DialogResult.None, oForm.DialogResult);
            // A failed unlock keeps the very same user entity object.
            Assert.Same(oUser, oForm.FoUserEntity);

            SetText(oForm, "textBoxPassword", "pw");
            Click(oForm, "buttonOK_Click");
            Assert.Equal(DialogResult.OK, oForm.DialogResult);
            // After the unlock, the entity's session is still accepted by the server.
            Assert.NotNull(Info(oForm.FoUserEntity));
        }

        [Fact]
        public void TheLockSettingsAreWhatCommonReadsAfterwards()
        {
            // The INI values are read first and written back in finally, because the settings file
            // outlives this test.
            INIFile oIniFile = new INIFile();
            string sFlag = oIniFile.GetValueByKey("SoftSetting", "FlagForAutoLockMainPage");
            string sMinutes = oIniFile.GetValueByKey("SoftSetting", "TimeMinutesForLockMainPage");
            try
            {
                LockInterface oForm = new LockInterface();
                ((CheckBox)Member(oForm, "checkBoxAutoLock")).Checked = true;
                ((NumericUpDown)Member(oForm, "numericUpDownMinutes")).Value = 25;
                Click(oForm, "buttonOK_Click");
                Assert.Equal(DialogResult.OK, oForm.DialogResult);
                // Common reads these from the INI file, so 1 and 25 show the form wrote them
                // there.
                Assert.Equal(1, Common.getFlagForAutoLockMainPageFlag());
                Assert.Equal(25, Common.getTimeMinutesForLockMainPage());
            }
            finally
            {
                oIniFile.SetValueByKey("SoftSetting", "FlagForAutoLockMainPage", sFlag);
                oIniFile.SetValueByKey("SoftSetting", "TimeMinutesForLockMainPage", sMinutes);
            }
        }
    }
}
