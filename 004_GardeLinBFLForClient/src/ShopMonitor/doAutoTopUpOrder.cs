/*
 * Handles a shop order as an automatic top-up. execute first fills the title and target account
 * from the order, then isRightOrder checks the order, and only a passing order reaches
 * doTopUpOrder. That method copies buyer fields into the trade entity, asks the shop control to
 * consign the order, and then reports to the web service. It calls doAutoTopUp when consigning
 * returned no text, or doAutoTopUpSendError otherwise. When a check fails, FsMsg holds the reason.
 */
using System;
using GardeLin.BFLForClient.GardeLinService;
using GardeLin.Shop;

namespace GardeLin.BFLForClient.ShopMonitor
{
    public class doAutoTopUpOrder : doOrderBase
    {
        public Shop_MonitorSettingEntity FoMonitorSettingEntity;
        public Shop_MonitorSettingForShopTypeEntity FoMonitorSettingForShopTypeEntity;

        public doAutoTopUpOrder(Shop_MonitorSettingEntity oMonitorSettingEntity, Platform_BindShopEntity oBindShopEntity
            , Shop_MonitorSettingForShopTypeEntity oMonitorSettingForShopTypeEntity, PlatForm_BalanceEntity oBalanceEntity, Sys_UserEntity oUserEntity
            , PlatForm_informationEntity oInformationEntity, string sTradePassword, Order oOrderInfo, ShopControl _oShopControl, Int32 iShopTypeID)
            : base(oBalanceEntity, oUserEntity, oInformationEntity, oBindShopEntity, sTradePassword, oOrderInfo, _oShopControl, iShopTypeID)
        {
            this.FoMonitorSettingEntity = oMonitorSettingEntity;
            this.FoMonitorSettingForShopTypeEntity = oMonitorSettingForShopTypeEntity;
        }


        private string _sTitle;
        public string FsTitle
        {
            get { return _sTitle; }
            set { _sTitle = value; }
        }
        
        private string _sToAccount;
        public string FsToAccount
        {
            get { return _sToAccount; }
            set { _sToAccount = value; }
        }
       
        public bool doTopUpOrder()
        {
            bool bResult = true;
            string sRequireToShopOnlineTrade = string.Empty;
            Int32 iTradeID = 0;

            doMessageBeep(this.FoMonitorSettingEntity);
            this.FoTradeOrderEntity.FbolDoSucFlag = true; 
            // The buyer nick becomes the account to credit, and the buyer's message is taken as
            // the mobile number.
            this.FoTradeOrderEntity.FsToAccount = this.FoTradeOrderEntity.FsBuyerNick;
            this.FoTradeOrderEntity.FsToUpMobileNumber = this.FoTradeOrderEntity.FsBuyerMessage;
            // MobileTopupChannel must hold a value, because .Value on an empty nullable throws.
            this.FoTradeOrderEntity.FiTopUpchannel = this.FoMonitorSettingEntity.MobileTopupChannel.Value;

            //发货
            this.doTradeOrderEntity();
            // The buyer message fills an empty receiver address.
            if (string.IsNullOrEmpty(this.FoTradeOrderEntity.FsreceiverAddress))
            {
                this.FoTradeOrderEntity.FsreceiverAddress = this.FoTradeOrderEntity.FsBuyerMessage;
            }

            // FsToAccount here is the trade entity's field, set to the buyer nick above, not this
            // class's FsToAccount property.
            sRequireToShopOnlineTrade = string.Format("星河充值系统充值成功 账号:{0}", this.FoTradeOrderEntity.FsToAccount);
            APIResult oApiResultRequireToShopOnlineTrade = null;

            string ssOoo = this._oShopControl.Consign(this.FoOrderInfo, sRequireToShopOnlineTrade);

            // Consign signals success with null or blank text. Any other text is a failure.
            if (ssOoo == null || ssOoo.Trim() == "")
            {
                // iTradeID is passed by ref, so the service can set it. The call's result becomes
                // the return value.
                bResult = this.FoWebService.doAutoTopUp(this.FoUserEntity.ID.ToString(), this.FoUserEntity.SessionID,
                   this.FoInformationEntity.ID.ToString(), this.FsTradePassword, this.FiShopTypeID.ToString(), this.FoTradeOrderEntity, ref iTradeID, out oApiResultRequireToShopOnlineTrade);
            }
            else
            {
                int iStatus = 1;

                // The failure is reported with status 1 and iTradeID still 0, because the top-up
                // call never ran.
                sRequireToShopOnlineTrade = "发货失败,"+sRequireToShopOnlineTrade;

                this.FoWebService.doAutoTopUpSendError(this.FoUserEntity.ID.ToString(), this.FoUserEntity.SessionID,
                    this.FoInformationEntity.ID.ToString(), this.FiShopTypeID.ToString(), this.FoTradeOrderEntity, iStatus, iTradeID, sRequireToShopOnlineTrade);
                // True is returned even though consigning failed, because the error has already
                // been reported.
                return true;
            }

            return bResult;
        }

        public override void initClsVar()
        {
            this.FsTitle = this.FoOrderInfo.Title;
            // The target account comes from the buyer message, which doTopUpOrder also uses as the
            // mobile number.
            this.FsToAccount = this.FoTradeOrderEntity.FsBuyerMessage;
        }

        /// <summary>
        /// Three checks run in order: settings for the shop type exist, the buyer is not on the
        /// block list, and the title contains a non-blank AutoSendKey. The first check that fails
        /// sets FsMsg and returns false.
        /// </summary>
        public override bool isRightOrder()
        {
            this.FsMsg = "";
            if (this.FoMonitorSettingForShopTypeEntity == null)
            {
                this.FsMsg = "用户没有配置自动加款的相关信息！";
                return false;
            }
            else if (ShopOrderMonitor.isInBlackAccountList(this.FoMonitorSettingForShopTypeEntity.BlackAccountList, this.FoOrderInfo.Buyer))
            {
                this.FsMsg = string.Format("当前定单账户（{0}）已在黑名单，不能自动充值！", this.FoOrderInfo.Buyer);
                return false;
            }
            else if (string.IsNullOrEmpty(this.FoMonitorSettingForShopTypeEntity.AutoSendKey) || this.FoMonitorSettingForShopTypeEntity.AutoSendKey.Trim() == "" || this.FsTitle.IndexOf(this.FoMonitorSettingForShopTypeEntity.AutoSendKey) < 0)
            {
                this.FsMsg = string.Format("当前定单不是自动充值定单({0})！", this.FsTitle);
                return false;
            }
            return true;
        }

        public override bool execute()
        {
            this.initClsVar();
            // initClsVar must run first, because the AutoSendKey check searches FsTitle.
            if (this.isRightOrder())
            {
                this.FsMsg = "";
                this.doTopUpOrder();
                // True means the order qualified. The result of doTopUpOrder is not passed on.
                return true;
            }
            return false;
        }
        
    }
}
