/*
 * Polls a user's bound shop for sold orders, runs each order through automatic handlers, and posts
 * ratings on trades not yet rated. The constructor only stores the balance, user, monitor-setting,
 * auto-transfer and bound-shop entities. Each pass first fetches the shop API entity, then calls
 * GetShopEnum, which picks the binding and per-shop-type settings and builds FoShop. Every later
 * call reads that shared state, so GetShopEnum must run before the search, order and rating
 * methods. Most failures are swallowed; doTradeInfoByOrder leaves its reason in FsMsg.
 */
using System;
using System.Linq;
using GardeLin.APIForWebStation;
using GardeLin.BFLForClient.GardeLinService;
using System.Windows.Forms;

namespace GardeLin.BFLForClient.ShopMonitorForAPI
{
    public class ShopOrderMonitor : BFLBaseCls
    {
        /// <summary>
        /// Backing field for FoShopAPIEntity. It holds the AppKey, AppSecret, Token and QQ that
        /// GetShopEnum passes to ShopFactory.GetShop, and each pass replaces it before anything
        /// else runs.
        /// </summary>
        private Trade_ShopAPIEntity _oShopAPIEntity;
        #region --自动交易需要的方法和变量
        /// <summary>
        /// Handed to Common.doAlterWindowOrVoiceNotice after a handler succeeds. The constructor
        /// never sets it, so a caller assigns it before a pass if notices should appear.
        /// </summary>
        public NotifyIcon FoNotifyIcon;
        public PlatForm_BalanceEntity _oBalanceEntity;
        public PlatForm_informationEntity _oInformation;
        public Sys_UserEntity _oUserEntity;
        public Shop_MonitorSettingEntity _oMonitorSettingEntity;
        /// <summary>
        /// GetShopEnum copies one of these three per-shop-type settings into
        /// _oMonitorSettingForShopTypeEntity.
        /// </summary>
        public Shop_MonitorSettingForShopTypeEntity _oMonitorSettingForTaoBaoEntity;
        public Shop_MonitorSettingForShopTypeEntity _oMonitorSettingForPaiPaiEntity;
        public Shop_MonitorSettingForShopTypeEntity _oMonitorSettingForYouAEntity;
        public Platform_AutoTransferEntity _oAutoTransferEntity;
        public Platform_BindShopEntity _oBindShopForTaoBaoEntity;
        public Platform_BindShopEntity _oBindShopForPaiPaiEntity;
        public Platform_BindShopEntity _oBindShopForYouAEntity;
        /// <summary>
        /// GetShopEnum sets this in its default branch, and doTradeInfoByOrder passes it to all
        /// three order handlers.
        /// </summary>
        public Platform_BindShopEntity _oBindShopEntity;
        /// <summary>
        /// The per-shop-type settings chosen by the last GetShopEnum call. The blacklist check and
        /// the card and top-up handlers read it.
        /// </summary>
        public Shop_MonitorSettingForShopTypeEntity _oMonitorSettingForShopTypeEntity;
        /// <summary>
        /// The shop client built by GetShopEnum. It is cast to ITrade for searches and to IComment
        /// for posting ratings.
        /// </summary>
        public GardeLin.APIForWebStation.IShop FoShop;
        private GardeLin.Shop.TaoBaoShop _oTaoBaoShop;
        public Trade_ShopAPIEntity FoShopAPIEntity {
            get {
                return _oShopAPIEntity;
            }
            set {
                _oShopAPIEntity = value;
            }
        }
        private string _sTradePw;
        public string FsTradePW {
            get {
                return _sTradePw;
            }
            set {
                _sTradePw = value;
            }
        }
        /// <summary>
        /// Reason the last order was rejected or failed in doTradeInfoByOrder. A successful order
        /// does not clear it, so an old message can remain.
        /// </summary>
        public string FsMsg = "";
        /// <summary>
        /// These three flags are copied from the constructor; excute tests the TaoBao one before
        /// running its passes.
        /// </summary>
        private bool _isShopControlFlagForTaobao;
        private bool _isShopControlFlagForPaiPai;
        private bool _isShopControlFlagForYouA;
        /// <summary>
        /// Account, password and session key copied from the chosen binding by GetShopEnum and
        /// passed straight to ShopFactory.GetShop.
        /// </summary>
        private string FsShopAccount = "";
        private string FsShopPassword = "";
        private string FsShopSessionKey = "";
        
        /// <summary>
        /// Number of days back that both searches reach. With the default 10, the search window
        /// runs from ten days before now up to now.
        /// </summary>
        public int FidoOrderDays {
            get {
                return _idoOrderDays;
            }
            set {
                _idoOrderDays = value;
            }
        }
        public int _idoOrderDays = 10;
        /// <summary>
        /// Stores references only and makes no calls. FoShopAPIEntity and FoShop stay null until a
        /// pass fetches the API entity and calls GetShopEnum.
        /// </summary>
        public ShopOrderMonitor(PlatForm_BalanceEntity oBalanceEntity, PlatForm_informationEntity oInformation, Sys_UserEntity oUserEntity, Shop_MonitorSettingEntity oMonitorSettingEntity,
                                    Shop_MonitorSettingForShopTypeEntity oMonitorSettingForTaoBaoEntity ,Shop_MonitorSettingForShopTypeEntity oMonitorSettingForPaiPaiEntity, Shop_MonitorSettingForShopTypeEntity oMonitorSettingForYouAEntity, Platform_AutoTransferEntity oAutoTransferEntity,
            Platform_BindShopEntity oBindShopForTaoBaoEntity, Platform_BindShopEntity oBindShopForPaiPaiEntity, Platform_BindShopEntity oBindShopForYouAEntity, string sTradePassword, bool isShopControlFlagForTaobao,bool isShopControlFlagForPaiPai,bool isShopControlFlagForYouA) {
            _oBalanceEntity = oBalanceEntity;
            _oInformation = oInformation;
            _oUserEntity = oUserEntity;
            _oMonitorSettingEntity = oMonitorSettingEntity;
            _oMonitorSettingForTaoBaoEntity = oMonitorSettingForTaoBaoEntity;
            _oMonitorSettingForPaiPaiEntity = oMonitorSettingForPaiPaiEntity;
            _oMonitorSettingForYouAEntity = oMonitorSettingForYouAEntity;
            _oAutoTransferEntity = oAutoTransferEntity;
            _oBindShopForTaoBaoEntity = oBindShopForTaoBaoEntity;
            _oBindShopForPaiPaiEntity = oBindShopForPaiPaiEntity;
            _oBindShopForYouAEntity = oBindShopForYouAEntity;
            _sTradePw = sTradePassword;
            _isShopControlFlagForTaobao = isShopControlFlagForTaobao;
            _isShopControlFlagForPaiPai = isShopControlFlagForPaiPai;
            _isShopControlFlagForYouA = isShopControlFlagForYouA;

        }
        #endregion
        
        #region 得到店铺类型
        /// <summary>
        /// 得到店铺类型
        /// </summary>
        /// <param name="iShopTypeID"></param>
        /// <returns></returns>
        public Shops GetShopEnum(int iShopTypeID) {
            switch (iShopTypeID) {
                case 2://拍拍
                case 3://优啊
                    FsShopAccount = _oBindShopForPaiPaiEntity.Account;
                    FsShopPassword = _oBindShopForPaiPaiEntity.Password;
                    FsShopSessionKey = _oBindShopForPaiPaiEntity.SessionKey;
                    _oMonitorSettingForShopTypeEntity = _oMonitorSettingForPaiPaiEntity;
                    FoShop = ShopFactory.GetShop(Shops.PaiPai, FoShopAPIEntity.AppKey, FoShopAPIEntity.AppSecret, FoShopAPIEntity.Token, FoShopAPIEntity.QQ, null, FsShopAccount, FsShopPassword, FsShopSessionKey);
                    return Shops.PaiPai;
                default:
                    FsShopAccount = _oBindShopForTaoBaoEntity.Account;
                    FsShopPassword = _oBindShopForTaoBaoEntity.Password;
                    FsShopSessionKey = _oBindShopForTaoBaoEntity.SessionKey;
                    _oMonitorSettingForShopTypeEntity = _oMonitorSettingForTaoBaoEntity;
                    _oBindShopEntity = _oBindShopForTaoBaoEntity;
                    FoShop = ShopFactory.GetShop(Shops.TaoBao, FoShopAPIEntity.AppKey, FoShopAPIEntity.AppSecret, FoShopAPIEntity.Token, FoShopAPIEntity.QQ, null, FsShopAccount, FsShopPassword, FsShopSessionKey);
                    return Shops.TaoBao;
            }
        }
        #endregion

        #region 根据定单处理定单
        /// <summary>
        /// 根据定单处理定单
        /// </summary>
        /// <param name="oTradeInfo"></param>
        /// <param name="Order"></param>
        /// <param name="iShopTypeID"></param>
        /// <returns></returns>
        public bool doTradeInfoByOrder(TradeInfo oTradeInfo, OrderInfo Order, int iShopTypeID) {
            try {
                // A null setting or any value other than 1 turns the notice off, so only an
                // explicit 1 enables the window or voice notice.
                int iIsTradingWindowNotice = (_oMonitorSettingEntity.IsTradingWindowNotice.HasValue == true && _oMonitorSettingEntity.IsTradingWindowNotice.Value == 1) ? 1 : 0;
                int iIsTradingVoiceNotice = (_oMonitorSettingEntity.IsTradingVoiceNotice.HasValue == true && _oMonitorSettingEntity.IsTradingVoiceNotice.Value == 1) ? 1 : 0;
                #region --检测黑名单--
                // The blacklist test compares the buyer with each account of the list, ignoring
                // case. For example, with the list "Alice,Bob", the buyer "bob" matches and "Al"
                // does not. Blank lists and blank buyer IDs never match.
                if (!string.IsNullOrEmpty(_oMonitorSettingForShopTypeEntity.BlackAccountList) && _oMonitorSettingForShopTypeEntity.BlackAccountList.Trim() != "" && !string.IsNullOrEmpty(Order.BuyerID) && Order.BuyerID.Trim() != "" && ShopMonitor.ShopOrderMonitor.isInBlackAccountList(_oMonitorSettingForShopTypeEntity.BlackAccountList, Order.BuyerID)) {

                    FsMsg = "此用户已在黑名单，不处理...";
                    return false;
                }
                #endregion
                #region --检测"限制购买数量"--
                // The quantity limit applies only when IsLimitBuyQty is 1 and LimitBuyQty is above
                // zero; a limit that is null or zero means no limit. Example: with a limit of 5,
                // an order Number of 6 is rejected and 5 passes.
                if (_oMonitorSettingEntity.IsLimitBuyQty != null) {
                    if (_oMonitorSettingEntity.IsLimitBuyQty.Value == 1) {

                        if (_oMonitorSettingEntity.LimitBuyQty != null) {
                            if (_oMonitorSettingEntity.LimitBuyQty.Value > 0) {
                                if (Order.Number > _oMonitorSettingEntity.LimitBuyQty.Value) {
                                    FsMsg = string.Format("用户设置的“限制购买数量为:{0}件”，此定单“定单号:{1}”购买数量为:{2}", _oMonitorSettingEntity.LimitBuyQty.Value, Order.OrderID, Order.Number);
                                    return false;
                                }
                            }
                        }
                    }
                }
                #endregion
                #region --处理自动加款定单--
                // Handlers are tried in a fixed order: auto-transfer, then card-and-password
                // sending, then top-up. The first that returns true ends the method, so an order
                // taken by auto-transfer never reaches the other two. The notice is shown only
                // after a handler succeeds.
                if (new doAutoTransferOrder(_oAutoTransferEntity, _oBindShopEntity, _oBalanceEntity, _oUserEntity, _oInformation, FsTradePW, oTradeInfo, Order, FoShop, iShopTypeID).execute() == true) {
                    Common.doAlterWindowOrVoiceNotice(iIsTradingWindowNotice, iIsTradingVoiceNotice, FoNotifyIcon, "交易提示", "正在处理自动加款定单");
                    return true;
                }
                #endregion
                #region --处理自动发送卡密定单
                if (new doAutoSendCardAndPWOrder(_oMonitorSettingEntity, _oBindShopEntity, _oMonitorSettingForShopTypeEntity, _oBalanceEntity, _oUserEntity, _oInformation, FsTradePW, oTradeInfo, Order, FoShop, iShopTypeID).execute() == true) {
                    Common.doAlterWindowOrVoiceNotice(iIsTradingWindowNotice, iIsTradingVoiceNotice, FoNotifyIcon, "交易提示", "正在处理自动发送卡密定单");
                    return true;
                }
                #endregion
                #region --处理自动充值定单
                if (new doAutoTopUpOrder(_oMonitorSettingEntity, _oBindShopEntity, _oMonitorSettingForShopTypeEntity, _oBalanceEntity, _oUserEntity, _oInformation, FsTradePW, oTradeInfo, Order, FoShop, iShopTypeID).execute() == true) {
                    Common.doAlterWindowOrVoiceNotice(iIsTradingWindowNotice, iIsTradingVoiceNotice, FoNotifyIcon, "交易提示", "正在处理自动充值定单");

                    return true;
                }
                #endregion

                // No handler took this order.
                return false;
            }
            catch (Exception err) {
                FsMsg = err.Message.ToString();
                return false;
            }
        }
        #endregion
        #region 根据交易对象处理交易

        /// <summary>
        /// 根据交易对象处理交易
        /// </summary>
        /// <param name="oTradeInfo"></param>
        /// <param name="iShopTypeID"></param>
        /// <returns></returns>
        public bool doTradeInfoByTradeInfo(TradeInfo oTradeInfo, int iShopTypeID) {
            try {
                OrderInfo[] arrOrders = oTradeInfo.Orders.ToArray();
                for (int i = 0; i < arrOrders.Length; i++) {
                    if (doTradeInfoByOrder(oTradeInfo, arrOrders[i], iShopTypeID) == false) {
                        return false;
                    }
                }
            }
            catch { 
                return false;
            }
            return true;
        }
        #endregion
        #region -- 得到是否评价
        /// <summary>
        /// Returns false only when EvaluateOrderFlag is 1 and the title does not contain the
        /// keyword, using culture-sensitive IndexOf. Example: with the flag at 1 and keyword "VIP",
        /// the title "VIP card" gives true and "card" gives false. Null settings or any other flag
        /// value give true, and an empty keyword matches every title.
        /// </summary>
        public bool isMustPostComment(string sTitle, string sKeyWord) {
            if (_oMonitorSettingEntity != null) {
                if (_oMonitorSettingEntity.EvaluateOrderFlag != null) {
                    if (_oMonitorSettingEntity.EvaluateOrderFlag.Value == 1) {
                        if (sTitle.IndexOf(sKeyWord) < 0) {
                            return false;
                        }
                    }
                }
            }
            return true;
        }
        #endregion
        #region 根据交易对象发送评价
        /// <summary>
        /// 根据交易对象发送评价
        /// </summary>
        /// <param name="oTradeInfo"></param>
        /// <param name="iShopTypeID"></param>
        /// <param name="sContent"></param>
        /// <param name="sFrom"></param>
        /// <param name="sTradeID"></param>
        /// <param name="sKeyWord"></param>
        /// <returns></returns>
        public bool doPostCommentByTradeInfo(TradeInfo oTradeInfo, int iShopTypeID,string sContent,string sFrom,string sTradeID,string sKeyWord)
        {
            // A trade that ended more than 15 days ago is skipped and counts as done. Example:
            // EndDate 20 days ago plus 15 is still 5 days before now, so the method returns true
            // without posting. Any exception ends the loop early and returns false, so orders
            // after the failing one are not rated.
            try
            {
                if (oTradeInfo.EndDate != null)
                {
                    // A trade with no EndDate never takes this early exit.
                    if (oTradeInfo.EndDate.Value.AddDays(15) < DateTime.Now)
                    {
                        return true;
                    }
                }
                OrderInfo[] arrOrders = oTradeInfo.Orders.ToArray();
                for (int i = 0; i < arrOrders.Length; i++)
                {
                    OrderInfo Order=arrOrders[i];
                    // An order is rated only if it passes the keyword test and SellerRated is
                    // still false, so an order that is already rated is not posted again.
                    if (isMustPostComment(Order.Title, sKeyWord) == true)
                    {
                        if (Order.SellerRated == false)
                        {
                            // Builds a positive comment in the Buyer role, addressed to the
                            // order's SellerID, using the caller's content, sender and trade ID.
                            // It then posts the comment through FoShop cast to IComment; the cast
                            // throws if the client lacks that interface, and the outer catch turns
                            // this into false.
                            CommentInfo oCommentInfo = new CommentInfo();
                            // Uses local time at the moment of building, not the trade's end date.
                            oCommentInfo.CommentTime = (DateTime)DateTime.Now;
                            oCommentInfo.Content = sContent;
                            oCommentInfo.From = sFrom;
                            oCommentInfo.ItemTitle = Order.Title;
                            oCommentInfo.OrderID = Order.OrderID;
                            oCommentInfo.Price = (decimal)Order.Price;
                            oCommentInfo.Reply = "";
                            oCommentInfo.Result = CommentResults.Positive;
                            oCommentInfo.Role = BusinessParties.Buyer;
                            oCommentInfo.To = Order.SellerID;
                            oCommentInfo.TradeID =sTradeID;
                            ((GardeLin.APIForWebStation.IComment)(FoShop)).PostComment(oCommentInfo);
                        }
                    }
                }
            
            }
            catch
            {
                return false;
            }
            return true;
        }
        #endregion
        #region 得到交易记录
        /// <summary>
        /// 得到交易记录
        /// </summary>
        /// <returns></returns>
        public TradeInfo[] GetTradeInfoListByShopType(Shops oShopEnum,int iDays) {

            int totalCount = 0;
            GardeLin.APIForWebStation.TradeInfo[] result = ((GardeLin.APIForWebStation.ITrade)(FoShop)).SearchSold(DateTime.Now.AddDays(-iDays), DateTime.Now, GardeLin.APIForWebStation.OrderStatus.WaitSend, null, ((byte)(50)), 1, out totalCount);
            return result;
        }
        #endregion
        #region 得到留给评价的交易记录
        /// <summary>
        /// 得到留给评价的交易记录
        /// </summary>
        /// <returns></returns>
        public TradeInfo[] GetTradeInfoListForEvaluateByShopType(Shops oShopEnum, int iDays)
        {

            int totalCount = 0;
            GardeLin.APIForWebStation.TradeInfo[] result = ((GardeLin.APIForWebStation.ITrade)(FoShop)).SearchSoldForRate(DateTime.Now.AddDays(-iDays), DateTime.Now, RateStatus.RateBuyerNotYet, null, ((byte)(50)), 1, out totalCount);
            return result;
        }
        #endregion

        #region -自动监控卖出商品根据定单
        #region --自动挡控淘宝
        /// <summary>
        /// 自动挡控淘宝
        /// </summary>
        public void doShopOrderControlForTaobao() {
            // Order pass for type ID 1. It fetches the API entity through ShopSetting and returns
            // quietly if there is none. It then builds the client, searches, and processes each
            // trade. Each trade has its own try, so one failing trade does not stop the rest, and
            // return values are ignored.
            try {
                //取出API信息列表
                string sErrMsg = "";
                // The error message from this lookup is not read; a null entity is the only
                // failure signal used.
                FoShopAPIEntity = new ShopSetting().GetShopAPIEntity(_oUserEntity.ID.ToString(), _oUserEntity.SessionID, 1, out sErrMsg);
                if (FoShopAPIEntity == null) {
                    return;
                }
                GetShopEnum(1);
                GardeLin.APIForWebStation.TradeInfo[] oTradeInfoList = GetTradeInfoListByShopType(Shops.TaoBao, FidoOrderDays);
                if (oTradeInfoList == null) {
                    return;
                }
                for (int i = 0; i < oTradeInfoList.Length; i++) {

                    try {
                        doTradeInfoByTradeInfo(oTradeInfoList[i],1);
                    }
                    catch {
                    }
                }
            }
            catch (Exception) {

            }
        }
        #endregion
        #region --自动评价淘宝
        /// <summary>
        /// 自动评价淘宝
        /// </summary>
        public void doShopOrderControlForTaobaoEvaluate() {
            // The rating pass runs only when the TaoBao settings exist and IsEvaluate equals 1.
            if (_oMonitorSettingForTaoBaoEntity != null) {
                if (_oMonitorSettingForTaoBaoEntity.IsEvaluate != null) {
                    if (_oMonitorSettingForTaoBaoEntity.IsEvaluate == 1) {
                        try {
                            //取出API信息列表
                            string sErrMsg = "";
                            FoShopAPIEntity = new  ShopSetting().GetShopAPIEntity(_oUserEntity.ID.ToString(), _oUserEntity.SessionID, 1, out sErrMsg);
                            if (FoShopAPIEntity == null) {
                                return;
                            }
                            GetShopEnum(1);
                            GardeLin.APIForWebStation.TradeInfo[] oTradeInfoList = GetTradeInfoListForEvaluateByShopType(Shops.TaoBao, FidoOrderDays);
                            if (oTradeInfoList == null) {
                                return;
                            }
                            for (int i = 0; i < oTradeInfoList.Length; i++) {
                                try {
                                    // Comment text comes from EvaluteContent, the sender from the
                                    // TaoBao binding's Account, and the keyword filter from
                                    // AutoSendKey. Each trade's own TradeID goes into its
                                    // comments.
                                    doPostCommentByTradeInfo(oTradeInfoList[i], 1, _oMonitorSettingForTaoBaoEntity.EvaluteContent, _oBindShopForTaoBaoEntity.Account, oTradeInfoList[i].TradeID, _oMonitorSettingForTaoBaoEntity.AutoSendKey);
                                }
                                catch {
                                }
                            }
                        }
                        catch (Exception) {

                        }
                    }
                }
            }
        }
        #endregion

        #region --自动挡控拍拍
        /// <summary>
        /// 自动挡控拍拍
        /// </summary>
        public void doShopOrderControlForPaiPai() {
            // Order pass for type ID 2. Unlike the TaoBao pass, it fetches the API entity through
            // FoWebService.getShopAPIEntity and ignores the APIResult. Each trade is still wrapped
            // in its own try.
            try {
                GardeLin.BFLForClient.GardeLinService.APIResult oAPIResult = new GardeLin.BFLForClient.GardeLinService.APIResult();
                FoShopAPIEntity = FoWebService.getShopAPIEntity(_oUserEntity.ID.ToString(), _oUserEntity.SessionID, 2, out oAPIResult);
                if (FoShopAPIEntity == null) {
                    return;
                }
                GetShopEnum(2);
                TradeInfo[] oTradeInfoList = GetTradeInfoListByShopType(Shops.PaiPai, FidoOrderDays);
                if (oTradeInfoList == null) {
                    return;
                }
                for (int i = 0; i < oTradeInfoList.Length; i++) {
                    try {
                        doTradeInfoByTradeInfo(oTradeInfoList[i],2);
                    }
                    catch {
                    }
                }
            }
            catch {
            }
        }
        #endregion
        #region --自动挡控优啊
        /// <summary>
        /// 自动挡控优啊
        /// </summary>
        public void doShopOrderControlForYouA() {
            // Fetches the API entity for type ID 3. GetShopEnum(2) then selects the PaiPai binding
            // and settings and builds FoShop from them, and trades are processed with type ID 3.
            try {
                GardeLin.BFLForClient.GardeLinService.APIResult oAPIResult = new GardeLin.BFLForClient.GardeLinService.APIResult();
                FoShopAPIEntity = FoWebService.getShopAPIEntity(_oUserEntity.ID.ToString(), _oUserEntity.SessionID, 3, out oAPIResult);
                if (FoShopAPIEntity == null) {
                    return;
                }
                GetShopEnum(2);
                GardeLin.APIForWebStation.TradeInfo[] oTradeInfoList = GetTradeInfoListByShopType(GardeLin.APIForWebStation.Shops.YouA, FidoOrderDays);
                if (oTradeInfoList == null) {
                    return;
                }
                for (int i = 0; i < oTradeInfoList.Length; i++) {
                    // There is no per-trade try here, so an exception from one trade reaches the
                    // outer catch and ends the loop.
                    doTradeInfoByTradeInfo(oTradeInfoList[i], 3);
                }
            }
            catch {
            }
        }
        #endregion
        #endregion

        #region 主方法
        /// <summary>
        /// 主方法
        /// </summary>
        public void excute() {
            if (_oBindShopForTaoBaoEntity != null) {
                if (_oBindShopForTaoBaoEntity.Status == 1) {
                    if (_oBindShopForTaoBaoEntity.IsDeposit == 0 && _isShopControlFlagForTaobao == true) {
                        doShopOrderControlForTaobao();
                        doShopOrderControlForTaobaoEvaluate();
                    }
                }
            }
        }
        #endregion
    }
}
