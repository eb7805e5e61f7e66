/*
 * Drives the client's business classes for login, remembered accounts, binding, balance, transfer,
 * update and the login log against the shared StandInFixture. Most tests make their own account
 * through NewAccount; the others use the preset trial account. A login returns a Sys_UserEntity
 * whose ID and SessionID are passed to every later call, and a later login makes the earlier
 * session stale. The remembered-account test reads the encrypted INI values that login writes. The
 * update test plants a newer version row on the server and waits for the started updater to copy
 * the file into the install folder.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GardeLin.BFLForClient;
using GardeLin.BFLForClient.GardeLinService;
using GardeLin.Client.MainPage;
using GardeLin.UtilityForClient;
using Xunit;
using static GardeLin.Tests.TestHelpers;

namespace GardeLin.Tests
{
    /// <summary>
    /// Logging in and reading the account through 004's business classes, against the stand-in.
    /// </summary>
    [Collection(StandInCollection.NAME)]
    public class LoginAndAccountTests
    {
        /// <summary>
        /// The preset account. The tests expect it to have ID 1, password trial123 and IsAdmin 0.
        /// </summary>
        private const string TRIAL = "trial@example.com";
        /// <summary>
        /// Joins the entries stored in the INI values, so each decrypted string reads as entry,
        /// separator, entry.
        /// </summary>
        private const string SEPARATOR = "L*H&C#@";

        private readonly StandInFixture _oStandIn;

        public LoginAndAccountTests(StandInFixture oStandIn)
        {
            _oStandIn = oStandIn;
        }

        [Fact]
        public void LoginGivesTheUserAndSavesTheAccountsLastFirstWithPasswordsOnlyWhenAsked()
        {
            string sOther = NewAccount(_oStandIn, "saved", "pw2", "tpw2");
            ArrayList oNames = new ArrayList(), oPasswords = new ArrayList();
            string sMsg;

            // The true argument asks for the password to be kept, as the LastTimeLoginPasswor
            // assertion shows. oNames and oPasswords are passed in to be filled.
            Sys_UserEntity oUser = Login(TRIAL, "trial123", "NIC-A", true, oNames, oPasswords, out sMsg);
            Assert.Equal("", sMsg);
            Assert.Equal(1, oUser.ID);
            Assert.Equal(0, oUser.IsAdmin);
            Assert.False(string.IsNullOrEmpty(oUser.SessionID));

            Assert.NotNull(Login(sOther, "pw2", "NIC-A", false, oNames, oPasswords, out sMsg));
            // Logging TRIAL in again puts it back in front, which is why the saved order is TRIAL
            // then sOther.
            Assert.NotNull(Login(TRIAL, "trial123", "NIC-A", true, oNames, oPasswords, out sMsg));

            INIFile oIniFile = new INIFile();
            Assert.Equal(TRIAL + SEPARATOR + sOther, Encrypt.DecryptString(oIniFile.GetValueByKey("Other", "LastTimeLoginAccount")));
            // sOther logged in with false, so its slot after the separator is empty: trial123,
            // then SEPARATOR, then nothing.
            Assert.Equal("trial123" + SEPARATOR, Encrypt.DecryptString(oIniFile.GetValueByKey("Other", "LastTimeLoginPasswor")));
        }

        [Fact]
        public void LoginWithAWrongPasswordGivesTheServersMessageAndSavesNothing()
        {
            ArrayList oNames = new ArrayList(), oPasswords = new ArrayList();
            string sMsg;
            Assert.Null(Login(TRIAL, "wrong", "NIC-A", true, oNames, oPasswords, out sMsg));
            Assert.Equal("密码错误！", sMsg);
            // A refused login must leave the name list empty.
            Assert.Empty(oNames);
        }

        [Fact]
        public void AnAccountBoundToAComputerIsRefusedFromAnotherNetworkCard()
        {
            string sAccount = NewAccount(_oStandIn, "bound", "pw", "tpw");
            string sMsg;
            Sys_UserEntity oUser = Login(sAccount, "pw", "NIC-A", out sMsg);
            APIResult oAPIResult;
            // The binding goes straight through the service proxy, using the session from the
            // login just made.
            new UserManagement().FoWebService.BindLoginWithComputer(oUser.ID.ToString(), oUser.SessionID, "", "NIC-A", out oAPIResult);
            Assert.False(oAPIResult.Failed);

            // The right password from NIC-B is refused with a message that mentions the binding,
            // while NIC-A still logs in.
            Assert.Null(Login(sAccount, "pw", "NIC-B", out sMsg));
            Assert.Contains("绑定", sMsg);
            Assert.NotNull(Login(sAccount, "pw", "NIC-A", out sMsg));
        }

        [Fact]
        public void TheLoggedInAccountsPlatformInformationAndBalanceComeBackAndAnEndedSessionIsRefused()
        {
            string sAccount = NewAccount(_oStandIn, "balance", "pw", "tpw");
            // The account starts at 30. Fund with 0m is used further down to read a balance
            // without changing it.
            _oStandIn.FoHost.Fund(sAccount, 30m);
            string sMsg;
            Sys_UserEntity oUser = Login(sAccount, "pw", "NIC-A", out sMsg);

            PlatForm_informationEntity oInfo = new PlatformInformation().GetPlatFormInformationByUserID(oUser.ID.ToString(), oUser.SessionID, ref sMsg);
            Assert.Equal("", sMsg);
            Assert.Equal(oUser.ID, oInfo.UserID);
            Assert.Equal(0, oInfo.PlatFormFlag);
            PlatForm_BalanceEntity oBalance = new PlatformTrade().GetBalanceEntityByPlatFormID(oUser.ID.ToString(), oUser.SessionID, oInfo.ID.ToString(), ref sMsg);
            Assert.Equal("", sMsg);
            Assert.Equal(30m, oBalance.Balance);

            // This second login opens a new session and leaves oUser.SessionID stale, so the call
            // below must return null with a message.
            Login(sAccount, "pw", "NIC-A", out sMsg);
            Assert.Null(new PlatformInformation().GetPlatFormInformationByUserID(oUser.ID.ToString(), oUser.SessionID, ref sMsg));
            Assert.NotEqual("", sMsg);
        }

        [Fact]
        public void TransferMovesTheAmountToTheOtherAccountOnlyWithTheTradePassword()
        {
            string sFrom = NewAccount(_oStandIn, "from", "pw", "tpw");
            string sTo = NewAccount(_oStandIn, "to", "pw", "tpw");
            _oStandIn.FoHost.Fund(sFrom, 50m);
            string sMsg;
            Sys_UserEntity oUser = Login(sFrom, "pw", "NIC-A", out sMsg);
            string sPlatformID = new PlatformInformation().GetPlatFormInformationByUserID(oUser.ID.ToString(), oUser.SessionID, ref sMsg).ID.ToString();

            // A wrong trade password still returns the balance entity, unchanged at 50.
            PlatForm_BalanceEntity oBalance = new PlatformTrade().doTransfer(oUser.ID.ToString(), oUser.SessionID, sPlatformID, sFrom, sTo, 20m, "wrong", ref sMsg);
            Assert.Equal("交易密码错误！", sMsg);
            Assert.Equal(50m, oBalance.Balance);

            oBalance = new PlatformTrade().doTransfer(oUser.ID.ToString(), oUser.SessionID, sPlatformID, sFrom, sTo, 20m, "tpw", ref sMsg);
            Assert.Equal("", sMsg);
            // The sender has 50 - 20 = 30 left, and the receiver, never funded, holds 20.
            Assert.Equal(30m, oBalance.Balance);
            Assert.Equal(20m, _oStandIn.FoHost.Fund(sTo, 0m));
        }

        [Fact]
        public void TheUpdateCheckFetchesANewerVersionAndTheUpdaterStartedFromThereCopiesItOverTheInstall()
        {
            string sMsg;
            Sys_UserEntity oUser = Login(TRIAL, "trial123", "NIC-A", out sMsg);
            string sInstall = AppDomain.CurrentDomain.BaseDirectory;
            string sLog = Path.Combine(sInstall, LogWriter.LOG_FILE);
            // Measured now so the assertion below can tell that nothing was appended.
            long lLogLength = File.Exists(sLog) ? new FileInfo(sLog).Length : 0;

            Assert.False(Common.doUpdate(oUser.ID.Value));
            // false from the server's answer, not from a failed call (which doUpdate logs)
            Assert.Equal(lLogLength, File.Exists(sLog) ? new FileInfo(sLog).Length : 0);

            // The server offers version 9.9 with one file, fetched from a file:// URL.
            string sFile = Path.Combine(Path.GetTempPath(), "GardeLinNew" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(sFile, "new file");
            // DropRow of no row gives the table (Version, Files, made by the check above) the ID column it takes the row out by.
            _oStandIn.FoHost.DropRow("Clt_Updates", "");
            // Columns are in order Version, Files, then the ID "test", which the finally block
            // uses to remove the row.
            _oStandIn.FoHost.PutRow("Clt_Updates", new object[] { "9.9", new Uri(sFile).AbsoluteUri, "test" });
            string sUpdate = Path.Combine(sInstall, "Update"), sIni = Path.Combine(sUpdate, "update.ini");
            try
            {
                // True means a newer version was found. Its file lands in Update/9.9 under its own
                // name.
                Assert.True(Common.doUpdate(oUser.ID.Value));
                Assert.Equal("new file", File.ReadAllText(Path.Combine(sUpdate, "9.9", Path.GetFileName(sFile))));
                // Polls for up to 60 seconds until update.ini holds 9.9, the sign that the updater
                // has finished copying. If it never does, the assertion after the loop fails.
                for (DateTime tEnd = DateTime.Now.AddSeconds(60); !(File.Exists(sIni) && File.ReadAllText(sIni).Trim() == "9.9") && DateTime.Now < tEnd; )
                {
                    System.Threading.Thread.Sleep(100);
                }
                Assert.Equal("9.9", File.ReadAllText(sIni).Trim());
                Assert.Equal("new file", File.ReadAllText(Path.Combine(sInstall, Path.GetFileName(sFile))));
                // The next start is up to date.
                Assert.False(Common.doUpdate(oUser.ID.Value));
            }
            finally
            {
                _oStandIn.FoHost.DropRow("Clt_Updates", "test");
                Directory.Delete(sUpdate, true);
                // The update leaves a _bak folder in the install folder, and this Delete expects
                // it to exist.
                Directory.Delete(Path.Combine(sInstall, "_bak"), true);
                File.Delete(Path.Combine(sInstall, Path.GetFileName(sFile)));
                File.Delete(sFile);
            }
        }

        [Fact]
        public void TheLoginLogOffersThePartlyFilledLastPageWithTheOldestLogins()
        {
            string sAccount = NewAccount(_oStandIn, "logins");
            string sMsg;
            Sys_UserEntity oUser = null;
            // 62 logins yield pages 1 and 2, with 2 rows on page 2, which puts a full page at 62 -
            // 2 = 60 rows.
            for (int i = 0; i < 62; i++)
            {
                oUser = Login(sAccount, "pw", "NIC-A", out sMsg);
            }
            using (ShowLoginLog frm = new ShowLoginLog(oUser))
            {
                ComboBox oPages = (ComboBox)Member(frm, "comboBoxForPage");
                Assert.Equal(new object[] { 1, 2 }, oPages.Items.Cast<object>());
                // Selecting index 1 picks page 2 and reloads the grid.
                oPages.SelectedIndex = 1;
                // newest first: the last page holds the two oldest
                Assert.Equal(2, ((DataTable)((DataGridView)Member(frm, "dataGridViewLoginLog")).DataSource).Rows.Count);
            }
        }
    }
}
