/*
 * Runs single passes of the Taobao API monitor and the PaiPai page monitor over orders seeded on
 * the fixture's host. It then checks each order's status, consign memo and rating, the account
 * balance and the top-up log. The constructor points the TOP gateway variable at the host and
 * installs the host as the default web proxy; Dispose restores the previous proxy. TaobaoMonitor
 * logs in the fixed trial account, reads every entity a monitor takes and keeps user, platform and
 * bind-shop entities in fields. Balance, TopUpLog and the PaiPai test read those fields, so
 * TaobaoMonitor runs first in every test. Balances are checked as before-and-after differences,
 * since the account is shared.
 */
using System;
using System.Data;
using System.Linq;
using System.Net;
using GardeLin.BFLForClient;
using GardeLin.BFLForClient.Dal;
using GardeLin.BFLForClient.GardeLinService;
using Xunit;
using static GardeLin.Tests.TestHelpers;

namespace GardeLin.Tests
{
    /// <summary>
    /// One pass of each shop monitor (004's ShopMonitorForAPI on Taobao, ShopMonitor on PaiPai) over
    /// the web-shop stand-in's seeded orders, with the trial account's entities as the stand-in
    /// serves them. Each Taobao test signs in to its own seeded seller (the session key that the
    /// shop sign-in would give), so a pass meets only that seller's orders.
    /// </summary>
    [Collection(StandInCollection.NAME)]
    public class ShopMonitorTests : IDisposable
    {
        /// <summary>
        /// One account for every test here, so its balance and card store carry over from test to
        /// test.
        /// </summary>
        private const string TRIAL = "trial@example.com";
        private readonly StandInFixture _oStandIn;
        /// <summary>
        /// Kept so Dispose can put it back, since DefaultWebProxy is process-wide.
        /// </summary>
        private readonly IWebProxy _oProxy;
        private Sys_UserEntity _oUser;
        private PlatForm_informationEntity _oInfo;
        private Platform_BindShopEntity _oTaobao, _oPaiPai, _oYouA;

        public ShopMonitorTests(StandInFixture oStandIn)
        {
            _oStandIn = oStandIn;
            // The TOP gateway and PaiPai's hosts (through the stand-in as a proxy) are the stand-in's.
            Environment.SetEnvironmentVariable("TOP_GATEWAY_URL", "http://localhost:" + oStandIn.FiPort + "/top/router/rest");
            _oProxy = WebRequest.DefaultWebProxy;
            // The second argument is bypassOnLocal, so requests to local addresses, including the
            // localhost gateway, go direct while other hosts go through the proxy.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + oStandIn.FiPort, true);
        }

        public void Dispose()
        {
            WebRequest.DefaultWebProxy = _oProxy;
        }

        private decimal Balance()
        {
            string sMsg = "";
            // Reads a fresh balance entity from the host on every call.
            return new PlatformTrade().GetBalanceEntityByPlatFormID(_oUser.ID.ToString(), _oUser.SessionID, _oInfo.ID.ToString(), ref sMsg).Balance.Value;
        }

        private string Order(string sTradeID, string sColumn)
        {
            // Reads one column of a seeded web-shop order as the host now holds it.
            return _oStandIn.FoHost.WebShopOrder(sTradeID, sColumn);
        }

        private DataRow[] TopUpLog(int iTypeID, string sOrderID)
        {
            string sMsg;
            DataTable dt = new TopUP().getTopUpLogByPlatformID(_oUser.ID.ToString(), _oUser.SessionID, _oInfo.ID.ToString(), iTypeID, out sMsg);
            // Keeps only the log rows of the given type whose Remark holds the shop order ID, so
            // each topped-up order can be counted.
            return dt.Rows.Cast<DataRow>().Where(r => r["Remark"].ToString() == sOrderID).ToArray();
        }

        /// <summary>
        /// Logs the trial account in and builds the Taobao monitor from what the stand-in serves;
        /// sTaobaoSession is the session key of the Taobao seller signed in to, sBlackList the Taobao
        /// blacklist as the settings screen would save it in place of the served one.
        /// </summary>
        private BFLForClient.ShopMonitorForAPI.ShopOrderMonitor TaobaoMonitor(string sTaobaoSession, string sBlackList = null)
        {
            string sMsg;
            _oUser = Login(TRIAL, "trial123", "NIC-SHOP", out sMsg);
            Assert.Equal("", sMsg);
            string sUserID = _oUser.ID.ToString();
            _oInfo = new PlatformInformation().GetPlatFormInformationByUserID(sUserID, _oUser.SessionID, ref sMsg);
            string sPlatformID = _oInfo.ID.ToString();
            PlatForm_BalanceEntity oBalance = new PlatformTrade().GetBalanceEntityByPlatFormID(sUserID, _oUser.SessionID, sPlatformID, ref sMsg);
            Shop_MonitorSettingForShopTypeEntity oTaobaoSetting = null, oPaiPaiSetting = null, oYouASetting = null;
            Shop_MonitorSettingEntity oSetting = new ShopSetting().GetShopSettingByPlatformID(sUserID, sPlatformID, _oUser.SessionID,
                ref oTaobaoSetting, ref oPaiPaiSetting, ref oYouASetting, ref sMsg);
            // A null sBlackList keeps the blacklist as served.
            oTaobaoSetting.BlackAccountList = sBlackList ?? oTaobaoSetting.BlackAccountList;
            Platform_AutoTransferEntity oAutoTransfer = new AutoTransfer().getAutoTransferEntityByPlatformID(sUserID, _oUser.SessionID, sPlatformID, out sMsg);
            new BindShop().getAllBindShopEntity(sUserID, sPlatformID, _oUser.SessionID, out _oTaobao, out _oPaiPai, out _oYouA, out sMsg);
            // Replaces the served session key, choosing which seeded seller's orders the gateway
            // returns.
            _oTaobao.SessionKey = sTaobaoSession;
            return new BFLForClient.ShopMonitorForAPI.ShopOrderMonitor(oBalance, _oInfo, _oUser, oSetting, oTaobaoSetting, oPaiPaiSetting, oYouASetting,
                oAutoTransfer, _oTaobao, _oPaiPai, _oYouA, "trade123", true, true, false);
        }

        [Fact]
        public void TaobaoPassConsignsTheAutoTopUpOrderTopsItUpFromTheBalanceAndRatesTheFinishedOne()
        {
            // Funding comes after TaobaoMonitor because Balance needs the user and platform fields
            // that it sets.
            var oMonitor = TaobaoMonitor("tb-session-0001");
            _oStandIn.FoHost.Fund(TRIAL, 100m);
            decimal dBefore = Balance();

            oMonitor.excute();

            // Order 900101 is consigned with the number in its memo, 50 is taken from the balance,
            // and exactly one log row records that number.
            Assert.Equal("WAIT_BUYER_CONFIRM_GOODS", Order("900101", "Status"));
            Assert.Contains("13800138000", Order("900101", "ConsignMemo"));
            Assert.Equal(dBefore - 50m, Balance());
            DataRow oLog = TopUpLog(2, "900101").Single();
            Assert.Equal("13800138000", oLog["Number"]);
            // The finished order 900105 is rated in the same pass.
            Assert.Equal("good", Order("900105", "RateResult"));
            Assert.Equal("好评，欢迎再来", Order("900105", "RateContent"));
        }

        [Fact]
        public void TaobaoPassLeavesABlacklistedBuyersOrderAndAnOrderOverTheQuantityLimitButNotABuyerOnlyInsideAListedName()
        {
            var oMonitor = TaobaoMonitor("tb-session-0003");
            _oStandIn.FoHost.Fund(TRIAL, 100m);
            decimal dBefore = Balance();

            oMonitor.excute();

            // Both orders stay unsent, the balance does not move and nothing is logged.
            Assert.Equal("WAIT_SELLER_SEND_GOODS", Order("900102", "Status"));
            Assert.Equal("WAIT_SELLER_SEND_GOODS", Order("900103", "Status"));
            Assert.Equal(dBefore, Balance());
            Assert.Empty(TopUpLog(2, "900102"));
            Assert.Empty(TopUpLog(2, "900103"));

            // black_b is only part of the listed black_bb, so the order is topped up.
            TaobaoMonitor("tb-session-0003", "black_bb,buyer_x").excute();

            // The second pass matches listed names as whole entries, so 900102 is now consigned
            // and logged once.
            Assert.Equal("WAIT_BUYER_CONFIRM_GOODS", Order("900102", "Status"));
            Assert.Single(TopUpLog(2, "900102"));
        }

        [Fact]
        public void TaobaoPassSendsACardFromTheLocalStoreMarksItUsedAndConsigns()
        {
            var oMonitor = TaobaoMonitor("tb-session-0002");
            string sMsg = "";
            // The card type is saved with its result unchecked; the loop below marks every unused
            // card of the type as used, so the pass can only pick the card added here.
            new CardType().SaveCardType("Q币卡密", TRIAL, "", ref sMsg);
            DataTable dtLeft = new CardList().GetCardList(TRIAL, "Q币卡密", "待用");
            // GetCardList may give null, which is treated as no rows.
            foreach (DataRow oRow in dtLeft == null ? new DataRow[0] : dtLeft.Rows.Cast<DataRow>().ToArray())
            {
                new CardList().SaveCardList(oRow["Account"].ToString(), oRow["CardPass"].ToString(), "", "已使用", "Q币卡密", TRIAL);
            }
            // Eight hex digits of a new Guid keep the card number unique across runs.
            string sCard = "QB" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Assert.True(new CardList().SaveCardList(sCard, "PW" + sCard, "2024-01-01", "待用", "Q币卡密", TRIAL));

            oMonitor.excute();

            Assert.Equal("WAIT_BUYER_CONFIRM_GOODS", Order("900104", "Status"));
            // The memo carries the card number and its password in this exact format.
            Assert.Contains("卡号:" + sCard + " 密码：PW" + sCard, Order("900104", "ConsignMemo"));
            Assert.Contains(sCard, new CardList().GetCardList(TRIAL, "Q币卡密", "已使用").Rows.Cast<DataRow>().Select(r => r["Account"].ToString()));
            // The only unused card was spent, so the store is now empty.
            Assert.Empty(new CardList().GetCardList(TRIAL, "Q币卡密", "待用").Rows);
            Assert.Equal(sCard, TopUpLog(5, "900104").Single()["Number"]);
        }

        [Fact]
        public void PaiPaiPassConsignsThroughTheApiAndTheShopPagesRateTheFinishedOrder()
        {
            // Built only for its login and entities; it is never executed.
            var oTaobaoMonitor = TaobaoMonitor("tb-session-0001");
            Shop.PaiPaiShop oShop = new Shop.PaiPaiShop();
            // What the PaiPai sign-in (FormPaiPai) leaves: the shop's cookies.
            oShop.Cookie = _oPaiPai.Cookies;
            oShop.UserName = _oPaiPai.Account;
            // The PaiPai monitor reuses the Taobao monitor's entities; its per-type setting for
            // YouA is null.
            var oMonitor = new BFLForClient.ShopMonitor.ShopOrderMonitor(oTaobaoMonitor._oBalanceEntity, _oInfo, _oUser, oTaobaoMonitor._oMonitorSettingEntity,
                oTaobaoMonitor._oMonitorSettingForTaoBaoEntity, oTaobaoMonitor._oMonitorSettingForPaiPaiEntity, null, oTaobaoMonitor._oAutoTransferEntity,
                _oTaobao, _oPaiPai, _oYouA, "trade123", false, true, false, oShop);
            _oStandIn.FoHost.Fund(TRIAL, 100m);
            decimal dBefore = Balance();

            oMonitor.excute();

            // Consigned with the bound account 20002 in the memo, 10 taken from the balance and
            // one log row.
            Assert.Equal("DS_WAIT_BUYER_RECEIVE", Order("10001-0001", "Status"));
            Assert.Contains("20002", Order("10001-0001", "ConsignMemo"));
            Assert.Equal(dBefore - 10m, Balance());
            Assert.Single(TopUpLog(3, "10001-0001"));

            // Rating is a separate call made after the pass.
            oMonitor.doShopOrderControlForPaiPaiEvaluate();

            // The finished order gets rating result 3 and the given text.
            Assert.Equal("3", Order("10001-0002", "RateResult"));
            Assert.Equal("好评，欢迎再来", Order("10001-0002", "RateContent"));
        }
    }
}
