/*
 * Runs the transfer, key registration, upgrade and finance search forms through their private
 * button handlers, with ModalBoxes collecting the text of every message box so it can be compared.
 * A local Login helper logs in and fetches the platform information and balance entities that each
 * form's constructor takes. The transfer and finance tests use fresh accounts funded through
 * FoHost. The key and upgrade tests use the fixed trial account, whose paid requests the host
 * refuses with the UNPAID text.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GardeLin.BFLForClient;
using GardeLin.BFLForClient.GardeLinService;
using GardeLin.Client.MainPage;
using Xunit;
using static GardeLin.Tests.TestHelpers;

namespace GardeLin.Tests
{
    /// <summary>
    /// The money and software forms (001: UserTransfer, SoftRegister, SoftUpgrade, FinanceSearch)
    /// through their own handlers, against the stand-in. Message boxes are closed and their texts kept.
    /// </summary>
    [Collection(StandInCollection.NAME)]
    public class MoneyAndSoftTests
    {
        /// <summary>
        /// The exact refusal text from the host, compared verbatim in two tests.
        /// </summary>
        private const string UNPAID = "本服务不收款：购买、升级、密钥和充值卡都不能办理，请联系客服！";

        /// <summary>
        /// Collection fixture injected by xUnit; FoHost seeds accounts and balances.
        /// </summary>
        private readonly StandInFixture _oStandIn;

        public MoneyAndSoftTests(StandInFixture oStandIn)
        {
            _oStandIn = oStandIn;
        }

        #region 帮助
        /// <summary>
        /// Logs in as the main window does and reads the account's platform and balance
        /// </summary>
        private static Sys_UserEntity Login(string sAccount, string sPassword, out PlatForm_informationEntity oInfo, out PlatForm_BalanceEntity oBalance)
        {
            string sMsg;
            // Qualified with TestHelpers because this class's own Login is the only one found by
            // the plain name.
            Sys_UserEntity oUser = TestHelpers.Login(sAccount, sPassword, "NIC-M", out sMsg);
            oInfo = new PlatformInformation().GetPlatFormInformationByUserID(oUser.ID.ToString(), oUser.SessionID, ref sMsg);
            oBalance = new PlatformTrade().GetBalanceEntityByPlatFormID(oUser.ID.ToString(), oUser.SessionID, oInfo.ID.ToString(), ref sMsg);
            // sMsg is passed by reference to both reads, so one check after them covers the pair.
            Assert.Equal("", sMsg);
            return oUser;
        }
        #endregion

        [Fact]
        public void TransferFromTheFormMovesTheAmountAndAWrongTradePasswordKeepsItOpen()
        {
            string sFrom = NewAccount(_oStandIn, "admin"), sTo = NewAccount(_oStandIn, "payee");
            // The sender gets 50, so after a transfer of 20 it should hold 30.
            _oStandIn.FoHost.Fund(sFrom, 50m);
            // the main window opens the transfer only for edition 3 (and an administrator, a flag of the login's answer)
            _oStandIn.FoHost.MakePaid(sFrom, 3);
            PlatForm_informationEntity oInfo;
            PlatForm_BalanceEntity oBalance;
            // oBalance is kept so the test can later check whether the form replaced this same
            // instance.
            Sys_UserEntity oUser = Login(sFrom, "pw", out oInfo, out oBalance);

            // The receiving account and the amount are typed into the form's private text boxes by
            // name.
            UserTransfer oForm = new UserTransfer(oUser, oInfo, oBalance);
            SetText(oForm, "textBoxToADAccount", sTo);
            SetText(oForm, "textBoxAmount", "20");
            using (ModalBoxes oBoxes = new ModalBoxes())
            {
                SetText(oForm, "textBoxTradePW", "wrong");
                Click(oForm, "buttonTransfer_Click");
                // A wrong trade password gives exactly one message box; DialogResult stays None,
                // so the form stays open, and the balance entity is still the very instance passed
                // in.
                Assert.Equal(new[] { "交易密码错误！" }, oBoxes.FsTexts);
                Assert.Equal(DialogResult.None, oForm.DialogResult);
                Assert.Same(oBalance, oForm.FoBalanceEntity);

                SetText(oForm, "textBoxTradePW", "tpw");
                Click(oForm, "buttonTransfer_Click");
                // With the right password the form closes with OK and holds a new balance entity:
                // 50 − 20 = 30.
                Assert.Equal(DialogResult.OK, oForm.DialogResult);
                Assert.Equal(30m, oForm.FoBalanceEntity.Balance);
                // Funding with zero adds nothing and gives back the payee's balance, which is the
                // 20 just sent.
                Assert.Equal(20m, _oStandIn.FoHost.Fund(sTo, 0m));
            }
        }

        [Fact]
        public void KeyActivationIsRefusedForTheTrialAccountWithTheServersMessage()
        {
            PlatForm_informationEntity oInfo;
            PlatForm_BalanceEntity oBalance;
            // The fixed trial account, logged in through the local helper.
            Sys_UserEntity oUser = Login("trial@example.com", "trial123", out oInfo, out oBalance);
            using (ModalBoxes oBoxes = new ModalBoxes())
            {
                SoftRegister oForm = new SoftRegister(oUser, oInfo, oBalance);
                // The key is typed into the form's private text box by name.
                SetText(oForm, "textBoxSoftKey", "KEY-0001-0002");
                Click(oForm, "buttonRegister_Click");
                // The host's refusal is the only box shown, and the form stays open.
                Assert.Equal(new[] { UNPAID }, oBoxes.FsTexts);
                Assert.Equal(DialogResult.None, oForm.DialogResult);
            }
        }

        [Fact]
        public void UpgradeShowsThePriceAndIsRefusedForTheTrialAccountWithTheServersMessage()
        {
            PlatForm_informationEntity oInfo;
            PlatForm_BalanceEntity oBalance;
            Sys_UserEntity oUser = Login("trial@example.com", "trial123", out oInfo, out oBalance);
            using (ModalBoxes oBoxes = new ModalBoxes())
            {
                SoftUpgrade oForm = new SoftUpgrade(oUser, oInfo, oBalance);
                // The price label is read right after construction, before any click.
                Assert.Equal("100元", ((Label)Member(oForm, "labelMoney")).Text);
                Click(oForm, "buttonUpgrade_Click");
                Assert.Equal(new[] { UNPAID }, oBoxes.FsTexts);
                Assert.Equal(DialogResult.None, oForm.DialogResult);
                // After the refusal the form still holds the balance entity it was given.
                Assert.Same(oBalance, oForm.FoBalanceEntity);
            }
        }

        [Fact]
        public void FinanceSearchListsTheAccountsOwnTradesInTheDateRange()
        {
            string sAccount = NewAccount(_oStandIn, "finance");
            // Two fundings of 50 and then 25 give this account two trades and a running balance of
            // 75; the 10 goes to another account, whose trade must not be listed.
            _oStandIn.FoHost.Fund(sAccount, 50m);
            _oStandIn.FoHost.Fund(sAccount, 25m);
            _oStandIn.FoHost.Fund(NewAccount(_oStandIn, "other"), 10m);
            PlatForm_informationEntity oInfo;
            PlatForm_BalanceEntity oBalance;
            Sys_UserEntity oUser = Login(sAccount, "pw", out oInfo, out oBalance);

            // The constructor itself fills the grid with today's trades, before any search.
            FinanceSearch oForm = new FinanceSearch(oUser, oInfo, oBalance);
            DataGridView oGrid = (DataGridView)Member(oForm, "dataGridViewTrade");
            DataTable dt = (DataTable)oGrid.DataSource;
            // Newest first: 25 with balance 75 (50 + 25), then 50.
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal(25m, dt.Rows[0]["Amount"]);
            Assert.Equal(75m, dt.Rows[0]["Balance"]);
            Assert.Equal(50m, dt.Rows[1]["Amount"]);

            ((DateTimePicker)Member(oForm, "dateTimePickerEnd")).Value = DateTime.Today.AddDays(1);
            ((DateTimePicker)Member(oForm, "dateTimePickerStart")).Value = DateTime.Today.AddDays(1);
            // A range made only of tomorrow holds none of today's trades, so the search empties
            // the grid.
            Click(oForm, "buttonSearch_Click");
            Assert.Equal(0, ((DataTable)oGrid.DataSource).Rows.Count);
        }
    }
}
