/*
 * Handles an order as an automatic top-up. execute first copies the product title and buyer
 * message with initClsVar, then isRightOrder requires per-shop settings, a buyer outside the
 * blacklist and the configured keyword in the title. When these pass, doTopUpOrder fills the
 * inherited trade order entity and ships the order through the PaiPai API client, retrying on
 * failure. It then calls the top-up callback, or the send-error callback when shipping never
 * succeeds. The base class supplies the order, user, information and client fields used here.
 */
using System;
using GardeLin.APIForWebStation;
using GardeLin.BFLForClient.GardeLinService;
using GardeLin.BFLForClient.ShopMonitor;
using GardeLin.BFLForShop.Delegate;

namespace GardeLin.BFLForShop.ShopMonitor
{
    public class doAutoTopUpOrder:doOrderBase
    {
        #region 参数变量

        public Shop_MonitorSettingEntity FoMonitorSettingEntity;

        public Shop_MonitorSettingForShopTypeEntity FoMonitorSettingForShopTypeEntity;

        /// <summary>
        /// 商品标题
        /// </summary>
        private string _sTitle;
        /// <summary>
        /// 商品标题
        /// </summary>
        public string FsTitle
        {
            get { return _sTitle; }
            set { _sTitle = value; }
        }

        /// <summary>
        /// 充值到qb的账号
        /// </summary>
        private string _sToAccount;
        /// <summary>
        /// 充值到qb的账号
        /// </summary>
        public string FsToAccount
        {
            get { return _sToAccount; }
            set { _sToAccount = value; }
        }

        //拍拍回调函数：自动充值
        public doAutoTopUp doAutoTopUpCallback;
        //拍拍回调函数：自动充值发货失败记录日志
        public doAutoTopUpSendError doAutoTopUpSendErrorCallback;


        #endregion

        /// <summary>
        /// Passes the shared entities, trade password, order and PaiPai client to the base class,
        /// and keeps the two settings entities and the two callbacks here.
        /// </summary>
        public doAutoTopUpOrder(
            Shop_MonitorSettingEntity oMonitorSettingEntity,
            Platform_BindShopEntity oBindShopEntity,
            Shop_MonitorSettingForShopTypeEntity oMonitorSettingForShopTypeEntity,
            PlatForm_BalanceEntity oBalanceEntity,
            Sys_UserEntity oUserEntity,
            PlatForm_informationEntity oInformationEntity,
            string sTradePassword,
            TradeInfo oTradeInfo,
            OrderInfo oOrderInfo,
            GardeLin.APIForWebStation.Paipai.Shop _oShopControl, int iShopTypeID,
            doAutoTopUp _doAutoTopUpCallback,
            doAutoTopUpSendError _doAutoTopUpSendErrorCallback)
            : base(oBalanceEntity, oUserEntity, oInformationEntity, oBindShopEntity, sTradePassword, oTradeInfo, oOrderInfo, _oShopControl, iShopTypeID)
        {
            FoMonitorSettingEntity = oMonitorSettingEntity;
            FoMonitorSettingForShopTypeEntity = oMonitorSettingForShopTypeEntity;

            doAutoTopUpSendErrorCallback = _doAutoTopUpSendErrorCallback;
            doAutoTopUpCallback = _doAutoTopUpCallback;
        }

        #region doTopUpOrder

        /// <summary>
        /// Marks the order, ships it through the PaiPai API, then runs the top-up callback. The
        /// top-up is done only when the order was shipped. It returns the
        /// callback result, or true after the error is logged.
        /// </summary>
        public bool doTopUpOrder()
        {
            bool isConsigned = true;

            string sMsg = "";
            string sRtnValue = "";
            int iTopUpID = 0;

            doMessageBeep(FoMonitorSettingEntity);

            // The order entity is marked successful and gets the buyer nick as target account, the
            // buyer message as mobile number and the configured channel; MobileTopupChannel must
            // have a value, or Value throws.
            FoTradeOrderEntity.FbolDoSucFlag = true;
            FoTradeOrderEntity.FsToAccount = FoTradeOrderEntity.FsBuyerNick;
            FoTradeOrderEntity.FsToUpMobileNumber = FoTradeOrderEntity.FsBuyerMessage;
            FoTradeOrderEntity.FiTopUpchannel = FoMonitorSettingEntity.MobileTopupChannel.Value;

            doTradeOrderEntity();

            // An empty receiver address falls back to the buyer message.
            if (string.IsNullOrEmpty(FoTradeOrderEntity.FsreceiverAddress))
            {
                FoTradeOrderEntity.FsreceiverAddress = FoTradeOrderEntity.FsBuyerMessage;
            }

            sMsg = string.Format("星辰充值系统充值成功 账号:{0}", FoTradeOrderEntity.FsToAccount);
            try
            {
                isConsigned = _oPaiPaiForAPI.Consign(FoOrderInfo.OrderID, FoOrderInfo.SellerID, null, sMsg);
                // A false return goes to the retries below. An exception leads to the second attempt.
            }
            catch
            {
                try
                {
                    sRtnValue = "";
                    isConsigned = _oPaiPaiForAPI.Consign(FoOrderInfo.OrderID, FoOrderInfo.SellerID, null, sMsg);
                }
                catch (Exception ex)
                {
                    // sRtnValue keeps the message when the second attempt throws.
                    sRtnValue = ex.Message.ToString();
                    isConsigned = false;
                }
            }//end try
            // Counting all calls, Consign runs at most 7 times when the first call throws (1 + 1 +
            // 5) and at most 6 times when it returns false (1 + 5).
            if (!isConsigned)
            {//如果不成功还要重新发送；
                // Up to 5 more attempts are made, stopping at the first true result.
                for (int i = 0; i < 5; i++)
                {
                    try
                    {
                        isConsigned = _oPaiPaiForAPI.Consign(FoOrderInfo.OrderID, FoOrderInfo.SellerID, null, sMsg);
                        if (isConsigned)
                            break;
                    }
                    catch
                    {
                        isConsigned = false;
                    }
                }//end for i;
            }//end if;

            if (isConsigned)
            {
                // The top-up happens only after the shipping step succeeded. sRtnValue is
                // then reused as the callback's out message.
                isConsigned = doAutoTopUpCallback(FoUserEntity.ID.ToString(), FoUserEntity.SessionID, FoInformationEntity.ID.ToString(), FsTradePassword, FiShopTypeID.ToString(), FoTradeOrderEntity, ref iTopUpID, out sRtnValue);
                return isConsigned;
            }


            // iTopUpID is still 0 here, since only the top-up callback could set it through ref.
            int iSendFlag = 1;
            // The logged message puts a failure marker before the shipping note, which still
            // carries the target account.
            sMsg = "发货失败," + sMsg;

            isConsigned = doAutoTopUpSendErrorCallback(FoUserEntity.ID.ToString(), FoUserEntity.SessionID, FoInformationEntity.ID.ToString(), FiShopTypeID.ToString(), FoTradeOrderEntity, iSendFlag, iTopUpID, sMsg);

            return true;
        }
        #endregion
        #region initClsVar、isRightOrder、execute
        /// <summary>
        /// Must run before isRightOrder, because the keyword test reads FsTitle set here.
        /// </summary>
        public override void initClsVar()
        {
            FsTitle = FoOrderInfo.Title;
            // The top-up account read here is the buyer message, whereas doTopUpOrder later sets
            // the order entity's FsToAccount to the buyer nick.
            FsToAccount = FoTradeOrderEntity.FsBuyerMessage;
        }

        public override bool isRightOrder()
        {
            FsMsg = "";
            if (FoMonitorSettingForShopTypeEntity == null)
            {
                FsMsg = "用户没有配置自动加款的相关信息！";
                return false;
            }
            //检查会员名称是否在自动黑名单
            if (FoOrderInfo.BuyerID != "" && FoMonitorSettingForShopTypeEntity.BlackAccountList.IndexOf(FoOrderInfo.BuyerID) > -1)
            {
                // Reached when the buyer ID occurs anywhere in BlackAccountList: the test is a
                // case-sensitive substring search, so buyer "bc" matches a list holding "abc", and
                // an empty buyer ID skips the test.
                FsMsg = string.Format("当前定单账户（{0}）已在黑名单，不能自动充值！", FoOrderInfo.BuyerID);
                return false;
            }

            // An empty or blank AutoSendKey rejects the order; otherwise the title must contain it
            // case-sensitively, e.g. key "topup" in title "phone topup 50" is found at 6 and
            // passes.
            if (string.IsNullOrEmpty(FoMonitorSettingForShopTypeEntity.AutoSendKey) ||
                FoMonitorSettingForShopTypeEntity.AutoSendKey.Trim() == "" ||
                FsTitle.IndexOf(FoMonitorSettingForShopTypeEntity.AutoSendKey) < 0)
            {
                FsMsg = string.Format("当前定单不是自动充值定单({0})！", FsTitle);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns true whenever isRightOrder passes, whatever doTopUpOrder reports, so
        /// doTradeInfoByOrder treats a matched top-up order as handled; on false, FsMsg keeps the
        /// reason.
        /// </summary>
        public override bool execute()
        {
            initClsVar();
            if (isRightOrder())
            {
                FsMsg = "";

                doTopUpOrder();

                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion
    }
}
