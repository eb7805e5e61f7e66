/*
 * Processes a shop order that may be an automatic top-up. execute first fills the title and target
 * account from the order, then checks the order against the shop-type monitor settings: the
 * settings must exist, the buyer must not be blacklisted, and the title must contain the
 * configured key. A qualifying order goes to doTopUpOrder, which fills the shared trade-order
 * entity from the trade and order info. It then asks the web service to adjust the balance and
 * write a log, and only then marks the order shipped on the shop. If either step fails, the
 * failure is reported back through the web service with a delivery-error status.
 */
using System;

using GardeLin.BFLForClient.GardeLinService;

using GardeLin.APIForWebStation;

namespace GardeLin.BFLForClient.ShopMonitorForAPI
{
    /// <summary>
    /// 处理 定单的类
    /// </summary>
    public class doAutoTopUpOrder : doOrderBase
    {
        public Shop_MonitorSettingEntity FoMonitorSettingEntity;
        /// <summary>
        /// When this is null the order is never treated as a top-up; isRightOrder rejects it before
        /// anything else.
        /// </summary>
        public Shop_MonitorSettingForShopTypeEntity FoMonitorSettingForShopTypeEntity;

        private string _sTitle;
        /// <summary>
        /// 定单的标题
        /// </summary>
        public string FsTitle { get { return _sTitle; } set { _sTitle = value; } }

        private string _sToAccount;
        /// <summary>
        /// 要充值的账号
        /// </summary>
        public string FsToAccount { get { return _sToAccount; } set { _sToAccount = value; } }

        public Platform_BindShopEntity FoBindShopEntity;

        public doAutoTopUpOrder(Shop_MonitorSettingEntity oMonitorSettingEntity, Platform_BindShopEntity oBindShopEntity, Shop_MonitorSettingForShopTypeEntity oMonitorSettingForShopTypeEntity,
                                       PlatForm_BalanceEntity oBalanceEntity, Sys_UserEntity oUserEntity, PlatForm_informationEntity oInformationEntity, string sTradePassword,
                                        TradeInfo oTradeInfo, OrderInfo oOrderInfo, IShop oShop, int iShopTypeID)
            : base(oShop, oBalanceEntity, oUserEntity, oInformationEntity, oBindShopEntity, sTradePassword, oTradeInfo, oOrderInfo, iShopTypeID)
        {
            FoMonitorSettingEntity = oMonitorSettingEntity;
            FoMonitorSettingForShopTypeEntity = oMonitorSettingForShopTypeEntity;
            FoBindShopEntity = oBindShopEntity;
        }


        /// <summary>
        /// 自动充值
        /// </summary>
        /// <returns></returns>
        public bool doTopUpOrder()
        {
            bool bolDoOk = true;
            string sMessage = "";
            int iFoTradeOrderLogID = 0;
            doMessageBeep(FoMonitorSettingEntity);
            FoTradeOrderEntity.FbolDoSucFlag = true;
            // The account to top up comes from the entity's buyer message, not from FsToAccount
            // set in initClsVar.
            FoTradeOrderEntity.FsToAccount = FoTradeOrderEntity.FsBuyerMessage;
            FoTradeOrderEntity.FsToUpMobileNumber = FoTradeInfo.BuyerMessage;
            FoTradeOrderEntity.FiTopUpchannel = FoMonitorSettingEntity.MobileTopupChannel.Value;
            FoTradeOrderEntity.FsreceiverAddress = FoTradeInfo.ReceiverAddress;
            FoTradeOrderEntity.FsreceiverPhone1 = FoTradeInfo.ReceiverPhone1;
            FoTradeOrderEntity.FsreceiverPhone2 = FoTradeInfo.ReceiverPhone2;
            FoTradeOrderEntity.Fssku_properties_name = FoOrderInfo.SkuProperties;
            // Convert.ToInt32 throws if the order quantity cannot be converted, which stops the
            // whole top-up before any service call.
            FoTradeOrderEntity.FiNum = Convert.ToInt32(FoOrderInfo.Number);

            doTradeOrderEntity();


            // The success text is composed before shipping because it is the message passed to
            // Consign.
            sMessage = string.Format("速充充值系统充值成功 账号:{0}", FoTradeOrderEntity.FsToAccount);
            bolDoOk = true;    // 执行成功了, 所以为OK

            // The back-end top-up and its log entry run before the order is marked shipped. The order
            // is shipped, with a message reporting success, only if the top-up succeeds.
            APIResult bAPIResult;
            // The log id comes back by ref so a later error report can point at the same log
            // entry.
            bolDoOk = FoWebService.doAutoTopUp(FoUserEntity.ID.ToString(), FoUserEntity.SessionID, FoInformationEntity.ID.ToString(), FsTradePassword, FiShopTypeID.ToString(),
                FoTradeOrderEntity, ref iFoTradeOrderLogID, out bAPIResult);                                                // 操作余额, 生成日志
            if (bolDoOk)
            {
                // The order is only consigned after the balance change succeeded, so a failed
                // top-up is never shipped.
                bolDoOk = ((ITrade)FoShop).Consign(FoOrderInfo.OrderID, FoUserEntity.MobilePhoneNumber, null, sMessage);    // 发货
            }
            if (!bolDoOk)
            {
                int iTradeOrderStatus = (int)EnumForFoClient.FiTradeOrderStatus.DelError;
                // Here bolDoOk is always false, so the message starts with "发货失败-False," followed
                // by the success text.
                sMessage = string.Format("发货失败-{0},", bolDoOk.ToString()) + sMessage;
                // If the top-up itself failed, iFoTradeOrderLogID may still be 0.
                bolDoOk = FoWebService.doAutoTopUpSendError(FoUserEntity.ID.ToString(), FoUserEntity.SessionID, FoInformationEntity.ID.ToString(), FiShopTypeID.ToString(), FoTradeOrderEntity,
                    iTradeOrderStatus, iFoTradeOrderLogID, sMessage);
            }
            // The caller gets true whatever happened; the outcome is recorded only through the web
            // service calls above.
            return true;
        }

        public override void initClsVar()
        {
            FsTitle = FoOrderInfo.Title;
            // The buyer message of the trade is taken as the account to top up.
            FsToAccount = FoTradeInfo.BuyerMessage;
        }


        public override bool isRightOrder()
        {
            FsMsg = "";

            if (FoMonitorSettingForShopTypeEntity == null)
            {
                FsMsg = "用户没有配置自动加款的相关信息！";
                return false;
            }

            // The blacklist check uses the buyer ID, not the account named in the buyer message.
            if (ShopMonitor.ShopOrderMonitor.isInBlackAccountList(FoMonitorSettingForShopTypeEntity.BlackAccountList, FoTradeInfo.BuyerID))
            {
                FsMsg = string.Format("当前定单账户（{0}）已在黑名单，不能自动充值！", FoTradeInfo.BuyerID);
                return false;
            }

            // 标题中必须包含 指定的 title 关键字
            if (string.IsNullOrEmpty(FoMonitorSettingForShopTypeEntity.AutoSendKey) || FoMonitorSettingForShopTypeEntity.AutoSendKey.Trim() == ""
                || FsTitle.IndexOf(FoMonitorSettingForShopTypeEntity.AutoSendKey) < 0)
            {
                // A blank key rejects every order. With key "话费", the title "移动话费100元" passes and
                // "流量包" is rejected. The match is case-sensitive.
                FsMsg = string.Format("当前定单不是自动充值定单({0})！", FsTitle);
                return false;
            }
            return true;
        }

        public override bool execute()
        {
            // This must run first, because isRightOrder reads FsTitle for the key check.
            initClsVar();

            if (isRightOrder())                     // 如果是自己的 订单
            {
                // The message is cleared and true is returned even if doTopUpOrder later fails,
                // since true here only means the order was recognised as a top-up.
                FsMsg = "";
                doTopUpOrder();
                return true;
            }
            return false;
        }
    }
}
