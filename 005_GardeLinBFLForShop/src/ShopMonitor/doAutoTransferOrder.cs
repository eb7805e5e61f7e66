/*
 * Handles a paid auto-transfer order that the base class has already matched by keywords, value
 * and multiple. It ships the order with the buyer's message as the target account. If shipping
 * succeeds, it credits the account through the host's transfer callback. If shipping fails, it
 * reports the failure through the other callback. Both callbacks are supplied by the host through
 * the constructor and are called without a null check.
 */
using System;
using GardeLin.APIForWebStation;
using GardeLin.BFLForClient.GardeLinService;
using GardeLin.BFLForShop.Delegate;

namespace GardeLin.BFLForShop.ShopMonitor
{
    /// <summary>
    /// 自动加款定单：判断同004的doAutoTransferOrder（两个关键字、面值、倍数），
    /// 发货后由宿主的回调加款，发货失败时由回调记录。
    /// </summary>
    public class doAutoTransferOrder : GardeLin.BFLForClient.ShopMonitor.doAutoTransferOrder
    {
        //拍拍回调函数：自动转帐
        public doAutoTransfer doAutoTransferCallback;
        //拍拍回调函数：自动转帐发货失败记录
        public doConsignForAutoTransfer doConsignForAutoTransferCallback;

        /// <summary>
        /// The base class takes the order, shop, balance, user and API data; the two callbacks must
        /// be non-null before doTransferOrder runs.
        /// </summary>
        public doAutoTransferOrder(Platform_AutoTransferEntity oAutoTransferEntity, Platform_BindShopEntity oBindShopEntity, PlatForm_BalanceEntity oBalanceEntity,
            Sys_UserEntity oUserEntity, PlatForm_informationEntity oInformationEntity, String sTradePassword, TradeInfo oTradeOrder,
            OrderInfo oOrderInfo, GardeLin.APIForWebStation.Paipai.Shop oShopControl, int iShopTypeID,
            doAutoTransfer _doAutoTransferCallback, doConsignForAutoTransfer _doConsignForAutoTransferCallback)
            : base(oAutoTransferEntity, oBindShopEntity, oBalanceEntity, oUserEntity, oInformationEntity, sTradePassword, oTradeOrder, oOrderInfo, oShopControl, iShopTypeID)
        {
            doAutoTransferCallback = _doAutoTransferCallback;
            doConsignForAutoTransferCallback = _doConsignForAutoTransferCallback;
        }

        /// <summary>
        /// 自动加款：发货抛出异常时再试一次
        /// </summary>
        public new Boolean doTransferOrder()
        {
            // Because this is declared with new, it runs only when called through this type; a
            // base-typed reference reaches the base version.
            Boolean bolResult;
            String sErrConsignMsg = "";
            int iTradeShareqqId = 0;

            FoTradeOrderEntity.FbolDoSucFlag = true;
            // The buyer's message is taken to be the account to credit.
            FoTradeOrderEntity.FsToAccount = FoTradeOrderEntity.FsBuyerMessage;
            doTradeOrderEntity();
            String sConsignMsg = String.Format("示例系统自动充值成功 账号:{0}", FoTradeOrderEntity.FsToAccount);
            try
            {
                bolResult = _oPaiPaiForAPI.Consign(FoOrderInfo.OrderID, FoOrderInfo.SellerID, null, sConsignMsg);
            }
            catch
            {
                // A thrown Consign is retried once; a plain false return is not retried.
                try
                {
                    bolResult = _oPaiPaiForAPI.Consign(FoOrderInfo.OrderID, FoOrderInfo.SellerID, null, sConsignMsg);
                }
                catch (Exception ex)
                {
                    sErrConsignMsg = ex.Message;
                    bolResult = false;
                }
            }

            APIResult oAPIResult;
            if (bolResult)
            {
                // The transfer callback's result becomes the return value; iTradeShareqqId is
                // passed by ref and starts at 0.
                bolResult = doAutoTransferCallback(FoUserEntity.ID.ToString(), FoUserEntity.SessionID, FoInformationEntity.ID.ToString(), FiShopTypeID.ToString(), FsTradePassword, FoTradeOrderEntity, ref iTradeShareqqId, out oAPIResult);
            }
            else
            {
                // The flag is 1 when Consign returned false without throwing, and 0 when both
                // attempts threw and the exception message is passed on.
                doConsignForAutoTransferCallback(FoUserEntity.ID.ToString(), FoUserEntity.SessionID, FoInformationEntity.ID.ToString(),
                    FiShopTypeID.ToString(), iTradeShareqqId, FiShopTypeID, FoTradeOrderEntity, sErrConsignMsg == "" ? 1 : 0, sErrConsignMsg);
            }
            return bolResult;
        }

        /// <summary>
        /// Returns true for any matching order even when the transfer itself fails; only a
        /// non-matching order returns false, with FsMsg set.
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
