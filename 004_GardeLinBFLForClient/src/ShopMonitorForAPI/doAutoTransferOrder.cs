/*
 * Processes an auto-transfer order through the shop interface. The qualifying checks come from the
 * base class, while execute and doTransferOrder here ship the order and then either ask the server
 * to add the funds or record the failed shipment.
 */
using System;
using GardeLin.APIForWebStation;
using GardeLin.BFLForClient.GardeLinService;

namespace GardeLin.BFLForClient.ShopMonitorForAPI
{
    /// <summary>
    /// 自动加款定单：判断同ShopMonitor.doAutoTransferOrder（两个关键字、面值、倍数），
    /// 经店铺接口（IShop）发货后请服务器加款，发货失败时由服务器记录。
    /// </summary>
    public class doAutoTransferOrder : ShopMonitor.doAutoTransferOrder
    {
        public IShop FoShop;

        public doAutoTransferOrder(Platform_AutoTransferEntity oAutoTransferEntity, Platform_BindShopEntity oBindShopEntity, PlatForm_BalanceEntity oBalanceEntity,
            Sys_UserEntity oUserEntity, PlatForm_informationEntity oInformationEntity, String sTradePassword, TradeInfo oTradeOrder,
            OrderInfo oOrderInfo, IShop oShop, int iShopTypeID)
            : base(oAutoTransferEntity, oBindShopEntity, oBalanceEntity, oUserEntity, oInformationEntity, sTradePassword, oTradeOrder, oOrderInfo,
                oShop as APIForWebStation.Paipai.Shop, iShopTypeID)
        {
            FoShop = oShop;
            // Must run before doTransferOrder, which takes the target account from the buyer
            // message copied here.
            doOrderBase.doTradeOrderForShop(FoTradeOrderEntity, oTradeOrder);
        }

        /// <summary>
        /// 自动加款
        /// </summary>
        public new Boolean doTransferOrder()
        {
            Boolean bolResult;
            String sErrConsignMsg = "";
            int iTradeShareqqId = 0;

            // The record is marked successful and written by doTradeOrderEntity before shipping,
            // and the account named in the shipping message is the buyer's message text.
            FoTradeOrderEntity.FbolDoSucFlag = true;
            FoTradeOrderEntity.FsToAccount = FoTradeOrderEntity.FsBuyerMessage;
            doTradeOrderEntity();
            String sConsignMsg = String.Format("示例系统自动充值成功 账号:{0}", FoTradeOrderEntity.FsToAccount);
            try
            {
                bolResult = FoShop.Consign(FoOrderInfo.OrderID, FoUserEntity.MobilePhoneNumber, null, sConsignMsg);
            }
            catch (Exception ex)
            {
                sErrConsignMsg = ex.Message;
                bolResult = false;
            }

            APIResult oAPIResult;
            if (bolResult)
            {
                bolResult = FoWebService.doAutoTransfer(FoUserEntity.ID.ToString(), FoUserEntity.SessionID, FoInformationEntity.ID.ToString(), FiShopTypeID.ToString(), FsTradePassword, FoTradeOrderEntity, ref iTradeShareqqId, out oAPIResult);
            }
            else
            {
                // The failure flag is 1 when Consign returned false without an exception, and 0
                // when it threw, in which case the exception text is sent as well; iTradeShareqqId
                // is still 0 at this point.
                FoWebService.doConsignForAutoTransfer(FoUserEntity.ID.ToString(), FoUserEntity.SessionID, FoInformationEntity.ID.ToString(),
                    FiShopTypeID.ToString(), iTradeShareqqId, FiShopTypeID, FoTradeOrderEntity, sErrConsignMsg == "" ? 1 : 0, sErrConsignMsg);
            }
            return bolResult;
        }

        /// <summary>
        /// Needed because doTransferOrder hides the base method rather than overriding it, so only
        /// a call made from this class reaches the shop-interface version. It returns true for any
        /// qualifying order, whatever doTransferOrder returns.
        /// </summary>
        public override Boolean execute()
        {
            initClsVar();
            if (isRightOrder())
            {
                FsMsg = "";
                doTransferOrder();
                return true;
            }
            FsMsg = String.Format("当前定单（{0}）不是自动存款定单！", FoOrderInfo.Title);
            return false;
        }
    }
}
