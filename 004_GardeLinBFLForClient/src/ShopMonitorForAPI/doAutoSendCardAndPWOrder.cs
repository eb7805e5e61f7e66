/*
 * Reuses the whole auto-send card flow and changes only how the order is shipped: the shop
 * interface is kept in FoShop, and doConsign is replaced so that it calls that interface.
 */
using GardeLin.APIForWebStation;
using GardeLin.BFLForClient.GardeLinService;

namespace GardeLin.BFLForClient.ShopMonitorForAPI
{
    /// <summary>
    /// 自动发送卡密定单（同ShopMonitor.doAutoSendCardAndPWOrder），经店铺接口（IShop）发货。
    /// </summary>
    public class doAutoSendCardAndPWOrder : ShopMonitor.doAutoSendCardAndPWOrder
    {
        public IShop FoShop;

        public doAutoSendCardAndPWOrder(Shop_MonitorSettingEntity oMonitorSettingEntity, Platform_BindShopEntity oBindShopEntity,
            Shop_MonitorSettingForShopTypeEntity oMonitorSettingForShopTypeEntity, PlatForm_BalanceEntity oBalanceEntity,
            Sys_UserEntity oUserEntity, PlatForm_informationEntity oInformationEntity, string sTradePassword,
            TradeInfo oTradeInfo, OrderInfo oOrderInfo, IShop oShop, int iShopTypeID)
            : base(oMonitorSettingEntity, oBindShopEntity, oMonitorSettingForShopTypeEntity, oBalanceEntity, oUserEntity, oInformationEntity,
                sTradePassword, oTradeInfo, oOrderInfo, oShop as APIForWebStation.Paipai.Shop, iShopTypeID)
        {
            FoShop = oShop;
            // Replaces the buyer message and receiver address in the trade record with the trade's
            // own values, after the base constructor has run.
            doOrderBase.doTradeOrderForShop(FoTradeOrderEntity, oTradeInfo);
        }

        /// <summary>
        /// 发货，发货人电话为用户的手机号码（同doAutoTopUpOrder）
        /// </summary>
        public override bool doConsign(string sRemark)
        {
            // Makes one attempt only, unlike the base version, which retries after an exception.
            // An exception becomes FsMsg and false, and that makes the base flow put the card back
            // to pending.
            try
            {
                return FoShop.Consign(FoOrderInfo.OrderID, FoUserEntity.MobilePhoneNumber, null, sRemark);
            }
            catch (System.Exception e)
            {
                FsMsg = e.Message;
                return false;
            }
        }
    }
}
