using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GardeLin.BFLForClient;
using GardeLin.BFLForClient.GardeLinService;
using GardeLin.Client;
using Xunit;

namespace GardeLin.Tests
{
    /// <summary>
    /// The main window's start after a successful login (what doLogin does once Login closes with
    /// OK), against the stand-in, on an empty local database.
    /// </summary>
    [Collection(StandInCollection.NAME)]
    public class MainWindowStartTests
    {
        private readonly StandInFixture _oStandIn;

        public MainWindowStartTests(StandInFixture oStandIn)
        {
            _oStandIn = oStandIn;
        }

        private static T Field<T>(MainForm oForm, string sName)
        {
            return (T)typeof(MainForm).GetField(sName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(oForm);
        }

        [Fact]
        public void AfterTheLoginTheMainWindowShowsTheAccountBalanceNoticesAndTheTopUpPanel()
        {
            string sAccount = "main" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@example.com";
            _oStandIn.FoHost.AddAccount(sAccount, "pw", "tpw");
            _oStandIn.FoHost.Fund(sAccount, 25.5m);
            _oStandIn.FoHost.MakePaid(sAccount, 1);
            ArrayList oNames = new ArrayList(), oPasswords = new ArrayList();
            string sMsg = "";
            Sys_UserEntity oUser = new UserManagement().Login(sAccount, "pw", "", "NIC-MAIN", false, ref oNames, ref oPasswords, ref sMsg);
            Assert.Equal("", sMsg);

            // A first start: no local database yet, so the top-up panel fills once the sync is done.
            string sBefore = Environment.CurrentDirectory;
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "GardeLinDb" + Guid.NewGuid().ToString("N"))).FullName;
            try
            {
                using (MainForm oForm = new MainForm())
                {
                    // The login's worker threads hand their control work to the window's thread.
                    Assert.NotEqual(IntPtr.Zero, oForm.Handle);
                    DataGridView oCardLog = Field<DataGridView>(oForm, "dataGridViewCardAutoSend");
                    object oBlankLog = oCardLog.DataSource;
                    ComboBox oBusiness = Field<ComboBox>(oForm, "comboBoxBusiness");

                    oForm.FoUserEntity = oUser;
                    oForm.FoPlatForminformationEntity = new PlatformInformation().GetPlatFormInformationByUserID(oUser.ID.ToString(), oUser.SessionID, ref sMsg);
                    oForm.FoBalanceEntity = new PlatformTrade().GetBalanceEntityByPlatFormID(oUser.ID.ToString(), oUser.SessionID,
                        oForm.FoPlatForminformationEntity.ID.ToString(), ref sMsg);
                    oForm.doUserOtherService();
                    oForm.doNoticeForRichBox();
                    DateTime tEnd = DateTime.Now.AddSeconds(60);
                    while ((oBusiness.Items.Count == 0 || oCardLog.DataSource == oBlankLog) && DateTime.Now < tEnd)
                    {
                        Application.DoEvents();
                        Thread.Sleep(20);
                    }

                    Assert.Equal("月版用户", Field<LinkLabel>(oForm, "linkLabelUserType").Text);
                    Assert.Equal(25.5m, decimal.Parse(Field<Label>(oForm, "labelPlatformBalanceValue").Text));
                    string sNotice = Field<RichTextBox>(oForm, "richTextBoxNotice").Text;
                    Assert.StartsWith("6月2日:每周一凌晨 2:00 至 3:00 系统维护", sNotice);
                    Assert.Contains("6月1日:试用版可以查看余额和充值记录", sNotice);
                    Assert.Equal(new[] { "手机充值", "QQ业务", "游戏直充" }, oBusiness.Items.Cast<object>().Select(o => oBusiness.GetItemText(o)).ToArray());
                    Assert.Equal(14, ((System.Data.DataTable)oCardLog.DataSource).Rows.Count);
                }
            }
            finally
            {
                Environment.CurrentDirectory = sBefore;
            }
        }
    }
}
