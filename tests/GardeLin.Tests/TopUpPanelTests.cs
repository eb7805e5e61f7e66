using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GardeLin.BFLForClient;
using GardeLin.BFLForClient.Dal;
using GardeLin.BFLForClient.GardeLinService;
using GardeLin.Client;
using GardeLin.Client.MainPage;
using Xunit;
using static GardeLin.Tests.TestHelpers;

namespace GardeLin.Tests
{
    /// <summary>
    /// The main window's manual top-up panel (doChongZhiBusiness), its confirmation (TopUp), the
    /// phone book and the card store, on the local database and against the stand-in.
    /// </summary>
    [Collection(StandInCollection.NAME)]
    public class TopUpPanelTests
    {
        private readonly StandInFixture _oStandIn;

        /// <summary>
        /// xUnit builds a new instance for every test, so this constructor runs before each one.
        /// </summary>
        public TopUpPanelTests(StandInFixture oStandIn)
        {
            _oStandIn = oStandIn;
            // Locks the same object as any other code that locks typeof(LocalDbTests), so two
            // constructors cannot both see the old folder and each create a new one.
            lock (typeof(LocalDbTests))
            {
                // Only the first constructor in the process switches folders; later ones find a
                // GardeLinDb folder already current and keep it, so synced data and saved phone
                // numbers carry over between tests.
                if (!Path.GetFileName(Environment.CurrentDirectory).StartsWith("GardeLinDb"))
                {
                    Environment.CurrentDirectory = NewDbFolder();
                }
            }
        }

        /// <summary>
        /// The panel's controls as MainForm has them, on a form (their lists bind through its BindingContext).
        /// </summary>
        private class Panel : Form
        {
            public ComboBox Business = new ComboBox(), Channel = new ComboBox(), Value = new ComboBox(), QTY = new ComboBox(),
                GameArea = new ComboBox(), Number = new ComboBox();
            public Label Status = new Label(), Price = new Label(), Location = new Label(), NumberLabel = new Label();
            public Button TopUp = new Button(), AddPhone = new Button();

            public Panel()
            {
                // Adding the controls to a form gives them the form's BindingContext, which the
                // summary says their DataSource lists need in order to bind.
                Controls.AddRange(new Control[] { Business, Channel, Value, QTY, GameArea, Number, Status, Price, Location, NumberLabel, TopUp, AddPhone });
            }
        }

        private static string[] Texts(ComboBox oComboBox)
        {
            // GetItemText returns the text the combo box shows, following DisplayMember for bound
            // rows, instead of the item's ToString.
            return oComboBox.Items.Cast<object>().Select(o => oComboBox.GetItemText(o)).ToArray();
        }

        /// <summary>
        /// A new account per call keeps each test's session and balance apart. An empty sMsg is
        /// taken as a successful login, and the sync fills the local database that the panel
        /// methods read.
        /// </summary>
        private Sys_UserEntity LoginAndSync(out string sAccount)
        {
            sAccount = NewAccount(_oStandIn, "topup");
            string sMsg;
            Sys_UserEntity oUser = Login(sAccount, "pw", "NIC-A", out sMsg);
            Assert.Equal("", sMsg);
            new InitDal(oUser.ID.ToString(), oUser.SessionID).doDataSynchronism();
            return oUser;
        }

        [Fact]
        public void PanelListsTheSyncedBusinessesChannelsValuesQuantitiesAndGameAreas()
        {
            string sAccount;
            Sys_UserEntity oUser = LoginAndSync(out sAccount);
            string sUserID = oUser.ID.ToString();
            doChongZhiBusiness o = new doChongZhiBusiness();
            using (Panel p = new Panel())
            {
                o.initComboBoxForBusinessType(p.Business);
                Assert.Equal(new[] { "手机充值", "QQ业务", "游戏直充" }, Texts(p.Business));

                o.bindcomboBoxForBusinessChannelID("1", p.Channel);
                Assert.Equal(new[] { "移动话费", "联通话费" }, Texts(p.Channel));
                o.doComboBoxForBusinesstypeQTY(sUserID, oUser.SessionID, p.Business, p.Channel, p.Value, p.QTY);
                Assert.Equal(new[] { "30", "50", "100" }, Texts(p.QTY));

                // Index 2 is 游戏直充 in the list asserted above, and it is selected before
                // initForBusiness, which receives the business combo box.
                p.Business.SelectedIndex = 2;
                o.initForBusiness(p.Business, p.Channel, p.Value, p.GameArea, p.NumberLabel);
                o.bindcomboBoxForBusinessChannelID("3", p.Channel);
                Assert.Equal(new[] { "魔兽世界点卡" }, Texts(p.Channel));
                o.bindcomboBoxForBusinessTypeValue(sUserID, oUser.SessionID, "3", "4", p.Value);
                Assert.Equal(new[] { "30元" }, Texts(p.Value));
                o.doComboBoxForBusinesstypeQTY(sUserID, oUser.SessionID, p.Business, p.Channel, p.Value, p.QTY);
                Assert.Equal(new[] { "1", "2" }, Texts(p.QTY));

                // These receive the stock check's results; sSlot is passed by ref, so it needs a
                // starting value.
                int iRelation; string sTradeCode = "", sSlot = ""; decimal dQTYForGoods, dPrice, dBidPrice, dTotal;
                // Index 1 is quantity "2" in the list just asserted. The price label shows the bid
                // price with two decimals.
                p.QTY.SelectedIndex = 1;
                o.doisHaveStore(sUserID, oUser.SessionID, p.Business, p.Channel, p.Value, p.QTY, p.GameArea, p.Status, p.TopUp, p.Price, "wow01",
                    "", "", "", "", 1, out iRelation, out sTradeCode, out dQTYForGoods, out dPrice, out dBidPrice, out dTotal, ref sSlot);
                Assert.Equal(new[] { "电信一区 艾泽拉斯", "网通一区 洛丹伦" }, Texts(p.GameArea));
                Assert.Equal("有货", p.Status.Text);
                Assert.Equal(57m, dBidPrice);
                Assert.Equal("价格：57.00元", p.Price.Text);
            }

            // A business whose every channel the server drops leaves the list after the next sync.
            object[] aryType = _oStandIn.FoHost.DropRow("BusinessType", "3");
            // The finally block restores the dropped row even if an assertion fails, because the
            // server's data is shared with every later test.
            try
            {
                // Syncing again copies the drop into the local database, which
                // initComboBoxForBusinessType reads.
                new InitDal(sUserID, oUser.SessionID).doDataSynchronism();
                using (Panel p = new Panel())
                {
                    o.initComboBoxForBusinessType(p.Business);
                    Assert.Equal(new[] { "手机充值", "游戏直充" }, Texts(p.Business));
                }
            }
            finally
            {
                _oStandIn.FoHost.PutRow("BusinessType", aryType);
                // Syncing once more puts the business back into the shared local database as well
                // as on the server.
                new InitDal(sUserID, oUser.SessionID).doDataSynchronism();
            }
        }

        [Fact]
        public void MobileTopUpFromTheTypedNumberLowersTheBalanceAndIsInTheTopUpLog()
        {
            string sAccount;
            Sys_UserEntity oUser = LoginAndSync(out sAccount);
            string sUserID = oUser.ID.ToString();
            // Worked example: 100 is funded, the top-up costs 49.5, and 100 − 49.5 = 50.5 is the
            // balance checked after doTopUp.
            _oStandIn.FoHost.Fund(sAccount, 100m);
            string sMsg = "";
            PlatForm_informationEntity oInfo = new PlatformInformation().GetPlatFormInformationByUserID(sUserID, oUser.SessionID, ref sMsg);
            PlatForm_BalanceEntity oBalance = new UserManagement().GetBalanceEntityByPlatFormID(sUserID, oUser.SessionID, oInfo.ID.ToString(), ref sMsg);

            doChongZhiBusiness o = new doChongZhiBusiness();
            using (Panel p = new Panel())
            {
                o.initComboBoxForBusinessType(p.Business);
                o.bindcomboBoxForBusinessChannelID("1", p.Channel);
                // Index 1 is 联通话费, so the switch to 移动话费 after doNumberInput shows that the
                // number, not the earlier selection, picked the channel.
                p.Channel.SelectedIndex = 1;
                o.doComboBoxForBusinesstypeQTY(sUserID, oUser.SessionID, p.Business, p.Channel, p.Value, p.QTY);
                // For this channel the first quantity is "50", which the assertion below checks.
                p.QTY.SelectedIndex = 0;
                Assert.Equal("50", p.QTY.Text);

                // The number's carrier (中国移动) picks the 移动话费 channel; the stock check prices 50 of its 1元 value.
                string sProvince = "", sCity = "", sCityCode = "", sManufacter = "", sCategory = "", sTradeCode = "", sSlot = "";
                int iRelation = 0; decimal dQTYForGoods = 0, dPrice = 0, dBidPrice = 0, dTotal = 0;
                o.doNumberInput(sUserID, oUser.SessionID, p.Business, p.Channel, p.Value, p.QTY, p.GameArea, p.Status, p.Price, p.Location, p.TopUp,
                    "13800138000", 0, ref sProvince, ref sCity, ref sCityCode, ref sManufacter, ref sCategory, ref iRelation, ref sTradeCode,
                    ref dQTYForGoods, ref dPrice, ref dBidPrice, ref dTotal, ref sSlot);
                Assert.Equal("中国移动", p.Location.Text);
                Assert.Equal("移动话费", p.Channel.Text);
                Assert.Equal("移动", sCategory);
                Assert.Equal(49.5m, dBidPrice);
                // Here the price is masked instead of shown as in the game-card case.
                Assert.Equal("价格：******（点击显示）", p.Price.Text);

                using (TopUp frm = new TopUp(oUser, oInfo, oBalance))
                {
                    // The form's fields are filled from the panel's state and doNumberInput's
                    // outputs, as the main window would pass them.
                    frm.FsTradeID = "1";
                    frm.FsTradeName = p.Business.Text;
                    frm.FsBusinessTypeID = p.Channel.SelectedValue.ToString();
                    frm.FsBusinessType = p.Channel.Text;
                    frm.FsBusinessTypeValueID = "0";
                    frm.FsNumber1 = "13800138000";
                    frm.FsManufactor = sManufacter;
                    frm.FsCategory = sCategory;
                    frm.FsTradeCode = sTradeCode;
                    frm.FdTotalPrice = dBidPrice;
                    frm.FdQTY = 50;
                    frm.FdQTYForGoods = dQTYForGoods;
                    frm.FdValue = dPrice;
                    frm.FiBusinessAndGoodRelation = iRelation;
                    // "tpw" is NewAccount's default trade password, so the saved trade password
                    // matches the account.
                    frm.FisSaveTradePassword = 1;
                    frm.FsTradePassword = "tpw";
                    // initControl runs before doTopUp so the form has set itself up from the
                    // fields above.
                    frm.initControl();
                    Assert.True(frm.doTopUp());
                    Assert.Equal(50.5m, frm.FoBalanceEntity.Balance);

                    DataTable dtLog = new TopUP().getTopUpLogByPlatformID(sUserID, oUser.SessionID, oInfo.ID.ToString(), 1, out sMsg);
                    // Single fails on no match or on more than one match, so exactly one log row
                    // must carry this order number.
                    DataRow drLog = dtLog.Rows.Cast<DataRow>().Single(r => r["OrderNumber"].ToString() == frm.FsOrderNumber);
                    Assert.Equal("13800138000", drLog["Number"]);
                    // The logged trade price equals the bid price that doNumberInput returned.
                    Assert.Equal(49.5m, drLog["TradePrice"]);
                }

                // A landline number is placed by its area code.
                o.doNumberInput(sUserID, oUser.SessionID, p.Business, p.Channel, p.Value, p.QTY, p.GameArea, p.Status, p.Price, p.Location, p.TopUp,
                    "03517654321", 0, ref sProvince, ref sCity, ref sCityCode, ref sManufacter, ref sCategory, ref iRelation, ref sTradeCode,
                    ref dQTYForGoods, ref dPrice, ref dBidPrice, ref dTotal, ref sSlot);
                Assert.Equal("山西 0351 固话或小灵通", p.Location.Text);
            }
        }

        [Fact]
        public void PhoneBookKeepsANumberThatThePanelOffersForMobileTopUp()
        {
            // A random number makes it unlikely to collide with one saved earlier in the shared
            // local database.
            string sNumber = "139" + new Random().Next(10000000, 99999999);
            using (PhoneBook oPhoneBook = new PhoneBook())
            {
                Assert.True(oPhoneBook.SavePhoneNumber(sNumber, "张三"));
            }
            // The phone book is already disposed, so the panel has to read the saved number back
            // from the database.
            using (Panel p = new Panel())
            {
                // A hand-built one-row business table (ID 1, 手机充值) stands in for synced data, so
                // this test needs no login.
                DataTable dt = new DataTable();
                dt.Columns.Add("ID");
                dt.Columns.Add("BusinessName");
                dt.Rows.Add("1", "手机充值");
                p.Business.DataSource = dt;
                new doChongZhiBusiness().doComboBoxForNumberInput(p.Business, p.Number, p.AddPhone, p.Location);
                // Contains, not Equal, because the shared phone book may also hold numbers from
                // other tests.
                Assert.Contains(sNumber, Texts(p.Number));
            }
        }

        [Fact]
        public void CardsImportedIntoTheStoreAreListedByType()
        {
            // A random account name keeps this store's card types apart from other runs; no login
            // is made, so this works only on the local database.
            Sys_UserEntity oUser = new Sys_UserEntity();
            oUser.EMailADAccount = "card" + Guid.NewGuid().ToString("N") + "@example.com";
            using (doCard o = new doCard(0, oUser, new PlatForm_informationEntity(), new PlatForm_BalanceEntity(), null, ""))
            {
                Assert.True(o.doAddCardType("点卡30", "网吧"));
                Assert.True(o.doAddCardType("Q币10", ""));
                // Two cards are expected: the blank line counts for nothing, and a space or a tab
                // splits account from password; the next import shows that a comma does too.
                Assert.Equal(2, o.doImportCard("点卡30", "c1 p1\r\n\r\nc2\tp2\r\n"));
                Assert.Equal(1, o.doImportCard("Q币10", "q1,qp1"));

                // Sorting the strings avoids relying on the order of the rows.
                Assert.Equal(new[] { "c1/p1/待用", "c2/p2/待用" },
                    o.doCardListBind("点卡30").Rows.Cast<DataRow>().Select(r => r["Account"] + "/" + r["CardPass"] + "/" + r["Status"]).OrderBy(s => s));
                // Ordinal order puts "Q币10" first because 'Q' (0x51) sorts before the CJK
                // character '点'.
                Assert.Equal(new[] { "Q币10:1", "点卡30:2" },
                    o.doCardTypeBind().Rows.Cast<DataRow>().Select(r => r["Keyword"] + ":" + r["CardCount"]).OrderBy(s => s, StringComparer.Ordinal));
            }
        }
    }
}
