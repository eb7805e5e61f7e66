/*
 * Drives MainForm through the steps that follow a successful login, and through printing from its
 * top-up log, against the fixture's service host. Each test makes its own account with NewAccount
 * and funds it through FoHost. It then logs in through TestHelpers.Login and fills the form's
 * public entity properties from PlatformInformation and PlatformTrade before calling the form's
 * own methods. Private controls, fields and handlers are reached by name through the Member, Field
 * and Click helpers, so renaming a designer control or handler breaks these tests. The first test
 * points the process's current directory at a fresh database folder and restores it in a finally
 * block.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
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
    /// The main window's start after a successful login (what doLogin does once Login closes with
    /// OK), against the stand-in, on an empty local database.
    /// </summary>
    [Collection(StandInCollection.NAME)]
    public class MainWindowStartTests
    {
        /// <summary>
        /// Fixture shared by the whole collection and injected by xUnit; its FoHost seeds accounts,
        /// balances and editions.
        /// </summary>
        private readonly StandInFixture _oStandIn;

        public MainWindowStartTests(StandInFixture oStandIn)
        {
            _oStandIn = oStandIn;
        }

        [Fact]
        public void AfterTheLoginTheMainWindowShowsTheAccountBalanceNoticesAndTheTopUpPanel()
        {
            // A fresh account per test, so the balance and the top-up data come only from this
            // test's own seeding.
            string sAccount = NewAccount(_oStandIn, "main");
            _oStandIn.FoHost.Fund(sAccount, 25.5m);
            // MakePaid with 1 sets the edition whose name the user-type label must show below.
            _oStandIn.FoHost.MakePaid(sAccount, 1);
            string sMsg;
            // Login leaves sMsg empty on success, so any text in it means the host refused the
            // login.
            Sys_UserEntity oUser = Login(sAccount, "pw", "NIC-MAIN", out sMsg);
            Assert.Equal("", sMsg);

            // A first start: no local database yet, so the top-up panel fills (again) once the sync is done.
            string sBefore = Environment.CurrentDirectory;
            // Set before MainForm is built so the form's local database starts out absent; the
            // finally block puts the old directory back for later tests.
            Environment.CurrentDirectory = NewDbFolder();
            try
            {
                using (MainForm oForm = new MainForm())
                {
                    // The login's worker threads hand their control work to the window's thread.
                    Assert.NotEqual(IntPtr.Zero, oForm.Handle);
                    // The grid is found by its designer name through reflection.
                    DataGridView oCardLog = (DataGridView)Member(oForm, "dataGridViewCardAutoSend");
                    // The grid's DataSource before the sync is kept so the wait loop can tell, by
                    // reference, when the grid has been bound to a new table.
                    object oBlankLog = oCardLog.DataSource;
                    ComboBox oBusiness = (ComboBox)Member(oForm, "comboBoxBusiness");

                    // Filled in the same order the login path would use, because the platform
                    // entity's ID from the second call is an argument of the third.
                    oForm.FoUserEntity = oUser;
                    oForm.FoPlatForminformationEntity = new PlatformInformation().GetPlatFormInformationByUserID(oUser.ID.ToString(), oUser.SessionID, ref sMsg);
                    oForm.FoBalanceEntity = new PlatformTrade().GetBalanceEntityByPlatFormID(oUser.ID.ToString(), oUser.SessionID,
                        oForm.FoPlatForminformationEntity.ID.ToString(), ref sMsg);
                    // Starts the background work whose results reach the controls only through the
                    // window's thread, which is why the loop below has to pump messages.
                    oForm.doUserOtherService();
                    oForm.doNoticeForRichBox();
                    // Waits at most 60 seconds for the business list to hold three items and the
                    // card log to be rebound; after a timeout the asserts below fail instead of
                    // the test hanging.
                    DateTime tEnd = DateTime.Now.AddSeconds(60);
                    while ((oBusiness.Items.Count < 3 || oCardLog.DataSource == oBlankLog) && DateTime.Now < tEnd)
                    {
                        // DoEvents runs the invokes queued by the worker threads, and the 20 ms
                        // sleep keeps the loop from spinning.
                        Application.DoEvents();
                        Thread.Sleep(20);
                    }

                    Assert.Equal("月版用户", ((LinkLabel)Member(oForm, "linkLabelUserType")).Text);
                    // The label is parsed as a decimal so its text format does not matter; 25.5 is
                    // exactly what was funded above.
                    Assert.Equal(25.5m, decimal.Parse(((Label)Member(oForm, "labelPlatformBalanceValue")).Text));
                    string sNotice = ((RichTextBox)Member(oForm, "richTextBoxNotice")).Text;
                    Assert.StartsWith("6月2日:每周一凌晨 2:00 至 3:00 系统维护", sNotice);
                    Assert.Contains("6月1日:试用版可以查看余额和充值记录", sNotice);
                    Assert.Equal(new[] { "手机充值", "QQ业务", "游戏直充" }, oBusiness.Items.Cast<object>().Select(o => oBusiness.GetItemText(o)).ToArray());
                    // The row count the host's sync is expected to give the auto-send card log on
                    // a first start.
                    Assert.Equal(14, ((System.Data.DataTable)oCardLog.DataSource).Rows.Count);

                    // A full mobile number takes no twelfth digit, however often it is typed.
                    oBusiness.SelectedIndex = 0;
                    // The number combo is private and reached by name; the text is already a full
                    // eleven-digit mobile number.
                    ComboBox oNumber = (ComboBox)Member(oForm, "comboBoxNumber");
                    oNumber.Text = "13800138000";
                    foreach (int i in new[] { 1, 2 })
                    {
                        KeyPressEventArgs oKey = new KeyPressEventArgs('5');
                        // The private KeyPress handler is invoked through reflection with the
                        // combo as sender; Handled set to true means the key was swallowed.
                        oForm.GetType().GetMethod("comboBoxNumber_KeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(oForm, new object[] { oNumber, oKey });
                        Assert.True(oKey.Handled);
                    }

                    // Auto-lock after an hour locks a window left alone for two.
                    oForm._iFlagForAutoLockMainPage = 1;
                    // Auto-lock on with a 60-minute limit: activity 125 minutes ago is past that
                    // limit, so isLockMainPage must return true.
                    oForm._iTimeMinutesForLockMainPage = 60;
                    oForm.FoWindowLastActivityOfTime = DateTime.Now.AddMinutes(-125);
                    Assert.True(oForm.isLockMainPage());
                }
            }
            finally
            {
                Environment.CurrentDirectory = sBefore;
            }
        }

        [Fact]
        public void PrintingARowOfTheTopUpLogShowsItsNumberBusinessFaceValueAndAmountOnTheVoucher()
        {
            // Funded with 100, which is more than the 29.7 that the top-up below costs.
            string sAccount = NewAccount(_oStandIn, "print");
            _oStandIn.FoHost.Fund(sAccount, 100m);
            string sMsg, sOrderNumber;
            Sys_UserEntity oUser = Login(sAccount, "pw", "NIC-A", out sMsg);
            // 30 of 移动话费's 1元 value at 0.99 each
            new TopUP().doTopUp(oUser.ID.ToString(), oUser.SessionID, "tpw", "4", "手机充值", "1", "移动话费", "1", "13800138000", "", "", "",
                "", 30m, 30m, 0.99m, 29.7m, "元", 0, "", out sOrderNumber, out sMsg);
            // An empty message means doTopUp accepted the order; 29.7 is 30 × 0.99, and that order
            // becomes the first row of the log bound below.
            Assert.Equal("", sMsg);

            // Filled by the timer's tick; if no PrintOrder window ever opens it stays null and the
            // final assert throws.
            string[] aryLines = null;
            // ModalBoxes closes every message box shown while it lives, and disposing the timer
            // stops its ticks.
            using (MainForm oForm = new MainForm())
            using (ModalBoxes oBoxes = new ModalBoxes())
            using (System.Windows.Forms.Timer oTimer = new System.Windows.Forms.Timer())
            {
                oForm.FoUserEntity = oUser;
                oForm.FoPlatForminformationEntity = new PlatformInformation().GetPlatFormInformationByUserID(oUser.ID.ToString(), oUser.SessionID, ref sMsg);
                // The log is bound first, then the private click fields are set so the print
                // handler finds row 0, column 0 of the mobile top-up grid as if the user had
                // clicked it.
                oForm.dataGridViewBindForTopupLog();
                Field(oForm, "FoClickDataGridView").SetValue(oForm, Member(oForm, "dataGridViewMobileChongZhiLog"));
                Field(oForm, "FiClickOnRowIndex").SetValue(oForm, 0);
                Field(oForm, "FiClickOnColumnIndex").SetValue(oForm, 0);
                // Every 50 ms the tick looks for open PrintOrder windows; since the print path
                // shows modal windows, the ticks run inside their message loops.
                oTimer.Interval = 50;
                oTimer.Tick += delegate
                {
                    foreach (PrintOrder oPrint in Application.OpenForms.OfType<PrintOrder>().ToArray())
                    {
                        // The lines are read before Close, because the window goes away as soon as
                        // it is closed.
                        aryLines = oPrint.getOrderLines();
                        oPrint.Close();
                    }
                };
                // Started before the click because Click does not return while a modal window is
                // open.
                oTimer.Start();
                // closing the ReportViewer question (not Yes) goes on to the voucher
                Click(oForm, "ToolStripMenuItemPrintPaper_Click");
            }
            // Only the first five voucher lines are compared: the business, the number, the 1 face
            // value formatted to two decimals, and the 29.70 charged for the 30 units.
            Assert.Equal(new[] { "充 值 凭 证", "充值业务：移动话费", "充值号码：13800138000", "充值面值：1.00元", "实收金额：29.70元" }, aryLines.Take(5));
        }
    }
}
