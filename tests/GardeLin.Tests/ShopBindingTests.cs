/*
 * Exercises the BindShop and CheckTradePassword forms through their own methods against the host,
 * on a fresh account per test. NewAccountsBindForm logs in, stores the user and platform in
 * fields, and builds the form from the three bind-shop entities the host serves. ServersShops
 * reads those entities again, so a test can compare the form's state with what the host saved.
 * ServersShops needs the fields that NewAccountsBindForm sets, so every test calls
 * NewAccountsBindForm first. The alias makes BindShop mean the form, and the business class is
 * written out as BFLForClient.BindShop.
 */
using GardeLin.BFLForClient;
using GardeLin.BFLForClient.GardeLinService;
using GardeLin.Client.MainPage;
using BindShop = GardeLin.Client.MainPage.BindShop;
using Xunit;
using static GardeLin.Tests.TestHelpers;

namespace GardeLin.Tests
{
    /// <summary>
    /// Binding shops and the trade password (001's BindShop and CheckTradePassword forms) through
    /// the forms' own methods, against the stand-in, each on a new account of its own.
    /// </summary>
    [Collection(StandInCollection.NAME)]
    public class ShopBindingTests
    {
        /// <summary>
        /// Collection fixture; its FoHost creates the accounts.
        /// </summary>
        private readonly StandInFixture _oStandIn;
        /// <summary>
        /// Set by NewAccountsBindForm and read by ServersShops.
        /// </summary>
        private Sys_UserEntity _oUser;
        private PlatForm_informationEntity _oInfo;

        public ShopBindingTests(StandInFixture oStandIn)
        {
            _oStandIn = oStandIn;
        }

        /// <summary>
        /// A new account (trade password "tpw") logged in; its bind form with what the server serves
        /// </summary>
        private BindShop NewAccountsBindForm()
        {
            string sMsg;
            // A new account for each call, so earlier bindings never carry over.
            _oUser = Login(NewAccount(_oStandIn, "shop"), "pw", "NIC-BIND", out sMsg);
            _oInfo = new PlatformInformation().GetPlatFormInformationByUserID(_oUser.ID.ToString(), _oUser.SessionID, ref sMsg);
            PlatForm_BalanceEntity oBalance = new PlatformTrade().GetBalanceEntityByPlatFormID(_oUser.ID.ToString(), _oUser.SessionID, _oInfo.ID.ToString(), ref sMsg);
            // The entities are passed to the form in the host's order: Taobao, PaiPai, YouA.
            Platform_BindShopEntity[] aryShops = ServersShops();
            return new BindShop(_oUser, _oInfo, oBalance, aryShops[0], aryShops[1], aryShops[2]);
        }

        private Platform_BindShopEntity[] ServersShops()
        {
            Platform_BindShopEntity oTaobao, oPaiPai, oYouA;
            string sMsg;
            // The business class, not the form, is called here, written with its namespace because
            // the alias claims the short name.
            new BFLForClient.BindShop().getAllBindShopEntity(_oUser.ID.ToString(), _oInfo.ID.ToString(), _oUser.SessionID, out oTaobao, out oPaiPai, out oYouA, out sMsg);
            Assert.Equal("", sMsg);
            return new[] { oTaobao, oPaiPai, oYouA };
        }

        [Fact]
        public void BindingAShopAccountSavesItOnTheServerAndTheFormHandsTheEntitiesBack()
        {
            BindShop oForm = NewAccountsBindForm();
            PlatForm_BalanceEntity oBalance = oForm.FoBalanceEntity;
            using (ModalBoxes oBoxes = new ModalBoxes())
            {
                // Type 2 fills the PaiPai entity, and success shows no message box.
                Assert.True(oForm.doSaveBindShop(2, "20002"));
                Assert.Empty(oBoxes.FsTexts);
            }
            Assert.Equal("20002", oForm.FoBindShopEntityForPaiPai.Account);
            // Only the PaiPai binding is active; Taobao's Status stays 0 and the balance entity is
            // the same instance.
            Assert.True(oForm.FoBindShopEntityForPaiPai.Status > 0);
            Assert.Equal(0, oForm.FoBindShopEntityForTaobao.Status);
            Assert.Same(oBalance, oForm.FoBalanceEntity);

            Platform_BindShopEntity oServers = ServersShops()[1];
            Assert.Equal("20002", oServers.Account);
            // The same ID shows that the form holds the entity the host saved.
            Assert.Equal(oForm.FoBindShopEntityForPaiPai.ID, oServers.ID);
        }

        [Fact]
        public void AWrongTradePasswordIsRefusedAndTheRightOneKept()
        {
            // Called only to log in and set _oUser; the form it returns is not used.
            NewAccountsBindForm();
            CheckTradePassword oCheck = new CheckTradePassword(_oUser);
            using (ModalBoxes oBoxes = new ModalBoxes())
            {
                // A refused check shows one box and leaves FsTradePassword empty.
                Assert.False(oCheck.doCheckTradePassword("wrong"));
                Assert.Equal(new[] { "支付密码错误！" }, oBoxes.FsTexts);
                Assert.Equal("", oCheck.FsTradePassword);

                Assert.True(oCheck.doCheckTradePassword("tpw"));
                Assert.Equal("tpw", oCheck.FsTradePassword);
                // The right password adds no second box.
                Assert.Single(oBoxes.FsTexts);
            }
        }

        [Fact]
        public void RemovingABindingNeedsTheTradePassword()
        {
            BindShop oForm = NewAccountsBindForm();
            using (ModalBoxes oBoxes = new ModalBoxes())
            {
                // An empty password and a wrong one each give their own message, in that order,
                // and neither removes the binding on the host.
                Assert.True(oForm.doSaveBindShop(1, "tb_bind"));
                Assert.False(oForm.doRemoveBindShop(1, ""));
                Assert.False(oForm.doRemoveBindShop(1, "wrong"));
                Assert.Equal(new[] { "请输入交易密码！", "交易密码错误！" }, oBoxes.FsTexts);
                Assert.Equal("tb_bind", ServersShops()[0].Account);

                Assert.True(oForm.doRemoveBindShop(1, "tpw"));
                // Still only two boxes, so a successful removal shows nothing.
                Assert.Equal(2, oBoxes.FsTexts.Count);
            }
            Assert.Equal(0, oForm.FoBindShopEntityForTaobao.Status);
            Assert.Equal(0, ServersShops()[0].Status);
            // Balance 0 because this account was never funded.
            Assert.Equal(0m, oForm.FoBalanceEntity.Balance);
        }
    }
}
