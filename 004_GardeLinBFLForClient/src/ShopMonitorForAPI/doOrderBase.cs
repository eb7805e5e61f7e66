/*
 * Base class for handling an order through the shop interface. It keeps the interface in FoShop
 * and, after the base constructor has run, overwrites the trade record's buyer message and
 * receiver address with the values from the trade.
 */
using GardeLin.APIForWebStation;
using GardeLin.BFLForClient.GardeLinService;

namespace GardeLin.BFLForClient.ShopMonitorForAPI
{
    /// <summary>
    /// 以店铺接口（IShop）处理一张定单的基类：定单记录同ShopMonitor.doOrderBase，
    /// 买家留言和收货地址取交易本身的（不加拍拍的充值号码）。
    /// </summary>
    public class doOrderBase : ShopMonitor.doOrderBase
    {
        public IShop FoShop;

        public doOrderBase(IShop oShop, PlatForm_BalanceEntity oBalanceEntity, Sys_UserEntity oUserEntity, PlatForm_informationEntity oInformationEntity,
            Platform_BindShopEntity oBindShopEntity, string sTradePassword, TradeInfo oTradeInfo, OrderInfo oOrderInfo, int iShoptypeID)
            : base(oBalanceEntity, oUserEntity, oInformationEntity, oBindShopEntity, sTradePassword, oTradeInfo, oOrderInfo, oShop as APIForWebStation.Paipai.Shop, iShoptypeID)
        {
            FoShop = oShop;
            doTradeOrderForShop(FoTradeOrderEntity, oTradeInfo);
        }

        /// <summary>
        /// 买家留言和收货地址取交易本身的
        /// </summary>
        public static void doTradeOrderForShop(TradeOrderEntity oTradeOrderEntity, TradeInfo oTradeInfo)
        {
            // Static, so that order classes deriving from other ShopMonitor classes, such as the
            // auto-send and auto-transfer ones, can apply the same change in their own
            // constructors.
            oTradeOrderEntity.FsBuyerMessage = oTradeInfo.BuyerMessage;
            oTradeOrderEntity.FsreceiverAddress = oTradeInfo.ReceiverAddress;
        }
    }
}
