/*
 * Handles one shop order that should be answered with a stored card number and password. execute
 * copies the order title, then isRightOrder checks the global auto-send keyword and isRightType
 * picks the card category. doSendCardAndPWOrder then reserves a card, ships the order with the
 * card in the remark, fills the trade record and reports to the web service. The title, the chosen
 * category and the card fields are instance state written by one step and read by the next, so
 * these steps must run in this order on one instance. A card is marked used before shipping and
 * set back to pending if shipping fails.
 */
using System;
using System.Data;
using GardeLin.BFLForClient.GardeLinService;
using GardeLin.APIForWebStation;

namespace GardeLin.BFLForClient.ShopMonitor
{
    /// <summary>
    /// 自动发送卡密定单：标题含卡密关键字和某个卡密分类时，从本地卡密库取一张待用卡，
    /// 发货时把卡号密码发给买家，再由服务器记录（发货失败时卡退回待用）。
    /// </summary>
    public class doAutoSendCardAndPWOrder : doOrderBase
    {
        #region 参数变量
        public Shop_MonitorSettingEntity FoMonitorSettingEntity;
        public Shop_MonitorSettingForShopTypeEntity FoMonitorSettingForShopTypeEntity;

        private string _sTitle;
        /// <summary>
        /// Set by initClsVar from the order title; isRightOrder and isRightType call IndexOf on it,
        /// so it must be set first or they throw NullReferenceException.
        /// </summary>
        public string FsTitle
        {
            get { return _sTitle; }
            set { _sTitle = value; }
        }

        private string _sAutoSendCardType;
        /// <summary>
        /// 匹配到的卡密分类（分类关键字）
        /// </summary>
        public string FsAutoSendCardType
        {
            get { return _sAutoSendCardType; }
            set { _sAutoSendCardType = value; }
        }

        private DataTable _oSendCardType;
        /// <summary>
        /// Category table, loaded from the local card-type store on the first isRightType call and
        /// reused after that; a caller may preset it to skip the lookup.
        /// </summary>
        public DataTable FoSendCardType
        {
            get { return _oSendCardType; }
            set { _oSendCardType = value; }
        }

        /// <summary>
        /// Filled from the reserved card row; FsExportTime is kept because it is passed back with
        /// account and password whenever the card's status is saved.
        /// </summary>
        public string FsCardPassword = "";
        public string FsAccount = "";
        public string FsExportTime = "";
        #endregion

        public doAutoSendCardAndPWOrder(Shop_MonitorSettingEntity oMonitorSettingEntity, Platform_BindShopEntity oBindShopEntity,
            Shop_MonitorSettingForShopTypeEntity oMonitorSettingForShopTypeEntity, PlatForm_BalanceEntity oBalanceEntity,
            Sys_UserEntity oUserEntity, PlatForm_informationEntity oInformationEntity, string sTradePassword,
            TradeInfo oTradeInfo, OrderInfo oOrderInfo, APIForWebStation.Paipai.Shop oShopControl, int iShopTypeID)
            : base(oBalanceEntity, oUserEntity, oInformationEntity, oBindShopEntity, sTradePassword, oTradeInfo, oOrderInfo, oShopControl, iShopTypeID)
        {
            FoMonitorSettingEntity = oMonitorSettingEntity;
            FoMonitorSettingForShopTypeEntity = oMonitorSettingForShopTypeEntity;
        }

        #region 方法
        /// <summary>
        /// 取一张该分类的待用卡并标为已使用
        /// </summary>
        public bool doDbForAutoSendCard()
        {
            // Reads this user's cards of the chosen category that are still pending; only the
            // first row is taken, and saving it again as used reserves it before any shipping
            // happens.
            DataTable oData = new Dal.CardList().GetCardList(FoUserEntity.EMailADAccount, FsAutoSendCardType, "待用");
            if (oData != null && oData.Rows.Count > 0)
            {
                FsExportTime = oData.Rows[0]["ExportTime"].ToString();
                FsCardPassword = oData.Rows[0]["CardPass"].ToString();
                FsAccount = oData.Rows[0]["Account"].ToString();
                new Dal.CardList().SaveCardList(FsAccount, FsCardPassword, FsExportTime, "已使用", FsAutoSendCardType, FoUserEntity.EMailADAccount);
                return true;
            }
            FsMsg = string.Format("系统中没有已经设置了的可用卡密！（分类:{0},关键字:{1}）", FsAutoSendCardType, FoMonitorSettingEntity.AutoSendCardKeyWord);
            return false;
        }

        /// <summary>
        /// 发货（发货附言带卡号密码），抛出异常时再试一次
        /// </summary>
        public virtual bool doConsign(string sRemark)
        {
            // An exception from the first Consign call leads to exactly one more identical call;
            // only an exception from the second call is caught, with its text put in FsMsg. A
            // false return from either call is returned without a retry.
            try
            {
                return _oPaiPaiForAPI.Consign(FoOrderInfo.OrderID, FoOrderInfo.SellerID, null, sRemark);
            }
            catch
            {
                try
                {
                    return _oPaiPaiForAPI.Consign(FoOrderInfo.OrderID, FoOrderInfo.SellerID, null, sRemark);
                }
                catch (Exception e)
                {
                    FsMsg = e.Message;
                    return false;
                }
            }
        }

        /// <summary>
        /// 卡密发送
        /// </summary>
        public bool doSendCardAndPWOrder()
        {
            int iConsignWay = 0;
            bool bResult = doDbForAutoSendCard();
            // The remarks are filled before the card check, so when no card was found they carry
            // whatever the card fields hold, which on a fresh instance is the initial empty
            // strings.
            FoTradeOrderEntity.FsBuyerRemark = FsCardPassword;
            FoTradeOrderEntity.FsSellerRemark = FsAccount;
            if (bResult)
            {
                doMessageBeep(FoMonitorSettingEntity);
                bResult = doConsign(string.Format("云帆自动卡密发送 卡号:{0} 密码：{1}", FsAccount, FsCardPassword));
                FoTradeOrderEntity.FsToAccount = FsAccount;
                FoTradeOrderEntity.FsToUpMobileNumber = FsCardPassword;
                // doTradeOrderEntity runs after FsToAccount and FsToUpMobileNumber are set, so the
                // trade record holds the card in both outcomes, and the server calls below send
                // that record.
                doTradeOrderEntity();
                if (!bResult)
                {
                    // 发货失败，卡退回待用
                    new Dal.CardList().SaveCardList(FsAccount, FsCardPassword, FsExportTime, "待用", FsAutoSendCardType, FoUserEntity.EMailADAccount);
                    FsMsg = "失败！有可能是您没有设置可用自动发货的上密或卡密已用完";
                    FoWebService.doConsignForAutoSendCardAndPassword(FoUserEntity.ID.ToString(), FoUserEntity.SessionID, FoInformationEntity.ID.ToString(), FiShopTypeID.ToString(),
                        FsTradePassword, 0, FoTradeOrderEntity, iConsignWay, FsMsg);
                }
                else
                {
                    // The result of this server call is not checked, so the method's return
                    // reflects only whether shipping succeeded.
                    APIResult oAPIResult;
                    FoWebService.doAutoSendCardAndPassword(FoUserEntity.ID.ToString(), FoUserEntity.SessionID, FoInformationEntity.ID.ToString(), FiShopTypeID.ToString(),
                        FsTradePassword, FoTradeOrderEntity, ref iConsignWay, out oAPIResult);
                }
            }
            return bResult;
        }

        /// <summary>
        /// 标题含某个卡密分类的关键字（第一个匹配的分类）
        /// </summary>
        public bool isRightType()
        {
            FoSendCardType = FoSendCardType ?? new Dal.CardType().GetCardType(FoUserEntity.EMailADAccount);
            if (FoSendCardType == null || FoSendCardType.Rows.Count < 1)
            {
                FsMsg = "当前没有设置卡密自动发送的分类，不可行发送！";
                return false;
            }
            // Rows are tried in table order and the first keyword found in the title wins. Blank
            // keywords are skipped, but a non-blank one is matched untrimmed, so surrounding
            // spaces stored with it must also appear in the title. Example: with rows "Gold" then
            // "Gold100" and the title "Gold100 card", "Gold" is chosen.
            foreach (DataRow oRow in FoSendCardType.Rows)
            {
                string sKeyWord = oRow["Keyword"].ToString();
                if (sKeyWord.Trim() != "" && FsTitle.IndexOf(sKeyWord) >= 0)
                {
                    FsAutoSendCardType = sKeyWord;
                    return true;
                }
            }
            return false;
        }

        public override void initClsVar()
        {
            FsTitle = FoOrderInfo.Title;
        }

        public override bool isRightOrder()
        {
            FsMsg = "";
            // The global keyword is trimmed before matching, so spaces around it in the setting do
            // not matter; an empty or blank setting rejects every order.
            if (string.IsNullOrEmpty(FoMonitorSettingEntity.AutoSendCardKeyWord) || FoMonitorSettingEntity.AutoSendCardKeyWord.Trim() == ""
                || FsTitle.IndexOf(FoMonitorSettingEntity.AutoSendCardKeyWord.Trim()) < 0)
            {
                FsMsg = string.Format("当前定单不包括自动发送卡密的关键字({0}),不是自动发送卡密定单", FoMonitorSettingEntity.AutoSendCardKeyWord);
                return false;
            }
            return isRightType();
        }

        public override bool execute()
        {
            initClsVar();
            // Returns true whenever the order qualifies, even if no card was found or shipping
            // failed; that outcome is left in FsMsg, which is cleared first so that only messages
            // from the send remain.
            if (isRightOrder())
            {
                FsMsg = "";
                doSendCardAndPWOrder();
                return true;
            }
            FsMsg = string.Format("当前定单（{0}）不是自动发送卡密定单！", FoOrderInfo.Title);
            return false;
        }
        #endregion
    }
}
