/*
 * Handles one shop order as an automatic top-up on top of doOrderBase. execute first copies the
 * order title and buyer message into FsTitle and FsToAccount. isRightOrder then rejects the order,
 * explaining why in FsMsg, unless a per-shop-type setting exists, the buyer is not black-listed
 * and the title contains the configured AutoSendKey. Only a qualifying order reaches doTopUpOrder.
 * doTopUpOrder fills FoTradeOrderEntity, consigns the order through the shop, and reports to the
 * web service by either the top-up call or the send-error call, depending on whether consignment
 * succeeded.
 */
using GardeLin.BFLForClient.GardeLinService;
using System;
using GardeLin.APIForWebStation;

namespace GardeLin.BFLForClient.ShopMonitorForAPI
{
    public class doAutoTopUpOrder : doOrderBase
    {
        /// <summary>
        /// Null here means the user has no setting for this shop type, and isRightOrder rejects the
        /// order.
        /// </summary>
        public Shop_MonitorSettingEntity FoMonitorSettingEntity = null;
        public Shop_MonitorSettingForShopTypeEntity FoMonitorSettingForShopTypeEntity = null;
        private string _sTitle = "";
        public string FsTitle { get { return _sTitle; } set { _sTitle = value; } }
        private string _sToAccount = "";
        public string FsToAccount { get { return _sToAccount; } set { _sToAccount = value; } }
        public Platform_BindShopEntity FoBindShopEntity = null;

        /// <summary>
        /// oBindShopEntity goes to the base constructor and is also kept in FoBindShopEntity.
        /// </summary>
        public doAutoTopUpOrder(Shop_MonitorSettingEntity oMonitorSettingEntity,
            Platform_BindShopEntity oBindShopEntity,
            Shop_MonitorSettingForShopTypeEntity oMonitorSettingForShopTypeEntity, 
            PlatForm_BalanceEntity oBalanceEntity, Sys_UserEntity oUserEntity, PlatForm_informationEntity oInformationEntity,string sTradePassword,
            TradeInfo oTradeInfo, OrderInfo oOrderInfo, IShop oShop, int iShopTypeID)
            : base(oShop, oBalanceEntity, oUserEntity, oInformationEntity, oBindShopEntity, sTradePassword, oTradeInfo, oOrderInfo, iShopTypeID)
        {
            FoMonitorSettingEntity = oMonitorSettingEntity;
            FoMonitorSettingForShopTypeEntity = oMonitorSettingForShopTypeEntity;
            FoBindShopEntity = oBindShopEntity;
        }

        /// <summary>
        /// 自动赛币
        /// </summary>
        /// <returns></returns>
        public bool doTopUpOrder()
        {
            bool bok = true;
            string sSendMsg = "";
            int iShopWait4guestSendRecordID = 0;

            doMessageBeep(FoMonitorSettingEntity);   //发布播报

            //构造交易记录
            FoTradeOrderEntity.FbolDoSucFlag = true;
            // FsToAccount reads the buyer message already held on FoTradeOrderEntity, while
            // FsToUpMobileNumber reads it from FoTradeInfo.
            FoTradeOrderEntity.FsToAccount = FoTradeOrderEntity.FsBuyerMessage;
            FoTradeOrderEntity.FsToUpMobileNumber = FoTradeInfo.BuyerMessage;
            FoTradeOrderEntity.FiTopUpchannel = FoMonitorSettingEntity.MobileTopupChannel.Value;


            FoTradeOrderEntity.FsreceiverAddress =FoTradeInfo.ReceiverAddress;
            FoTradeOrderEntity.FsreceiverPhone1=FoTradeInfo.ReceiverPhone1; 
            FoTradeOrderEntity.FsreceiverPhone2=FoTradeInfo.ReceiverPhone2;

            FoTradeOrderEntity.Fssku_properties_name = FoOrderInfo.SkuProperties ;
            // A null Number gives 0. A non-numeric string throws FormatException.
            FoTradeOrderEntity.FiNum=Convert.ToInt32(FoOrderInfo.Number );//商品数量


            // Runs only after the fields above are set, so it sees the filled entity.
            doTradeOrderEntity();

            // The same text is both the consignment note and, with a prefix, the failure report.
            sSendMsg = string.Format("星辰充值系统充值成功 账号:{0}", FoTradeOrderEntity.FsToAccount);
            bok = true;
            // The consignment result decides which web service call follows. The top-up request is
            // sent only after shipping succeeds.
            bok = FoShop.Consign(FoOrderInfo.OrderID, FoUserEntity.MobilePhoneNumber, null, sSendMsg);

            if (bok)
            {
                APIResult oAPIResult;
                bok = FoWebService.doAutoTopUp(FoUserEntity.ID.ToString(), FoUserEntity.SessionID, FoInformationEntity.ID.ToString(),
                    FsTradePassword, FiShopTypeID.ToString(), FoTradeOrderEntity, ref iShopWait4guestSendRecordID, out oAPIResult);
                return true;
            }
            else
            {
                int iFailType = 1;//1 没有发货地址 2 发货时失败
                sSendMsg = "发货失败," + sSendMsg;
                bok = FoWebService.doAutoTopUpSendError(FoUserEntity.ID.ToString(), FoUserEntity.SessionID, FoInformationEntity.ID.ToString(),
                    FiShopTypeID.ToString(), FoTradeOrderEntity, iFailType, iShopWait4guestSendRecordID, sSendMsg);
                return true;
            }
        }

        /// <summary>
        /// Must run before isRightOrder, because the AutoSendKey test reads FsTitle.
        /// </summary>
        public override void initClsVar()
        {
            FsTitle = FoOrderInfo.Title;
            FsToAccount = FoTradeInfo.BuyerMessage;
        }

        /// <summary>
        /// Checks run in order, and the first failure sets FsMsg and returns false. With
        /// AutoSendKey "QB", the title "10 QB pack" passes because IndexOf finds the key. A key of
        /// only spaces is rejected by the Trim test. The match is case-sensitive.
        /// </summary>
        public override bool isRightOrder()
        {
            FsMsg = "";
            //1 判断是否设置了相关业务（自动赛币）
            if (FoMonitorSettingForShopTypeEntity == null)
            {
                FsMsg = "用户没有配置自动加款的相关信息！";
                return false;
            }

            //电话黑名单
            if (ShopMonitor.ShopOrderMonitor.isInBlackAccountList(FoMonitorSettingForShopTypeEntity.BlackAccountList, FoTradeInfo.BuyerID))
            {
                FsMsg = string.Format("当前定单账户（{0}）已在黑名单，不能自动充值！", FoTradeInfo.BuyerID);
                return false;
            }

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
        /// Returns true whenever the order qualifies, whatever doTopUpOrder reports. On rejection
        /// FsMsg keeps the reason that isRightOrder set.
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
    }
}
