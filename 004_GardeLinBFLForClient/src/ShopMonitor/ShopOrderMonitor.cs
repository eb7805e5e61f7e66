/*
 * Polls a user's bound PaiPai shop for trades waiting for the seller to ship and runs each
 * sub-order through a chain of automatic order handlers; it can also post positive comments on
 * PaiPai orders. The constructor only stores the settings, binding, balance and user entities, the
 * trade password and the per-type flags. excute checks the PaiPai binding and flag, then starts
 * doShopOrderControlForPaiPai, which builds the PaiPai API client, keeps it in oPaiPaiForAPI and
 * calls doTradeInfoByOrder for every sub-order. doTradeInfoByOrder first calls GetShopEnum to load
 * the current shop type's state, then rejects blacklisted buyers and over-limit quantities, then
 * tries auto transfer, card and password sending, and top-up, stopping at the first that succeeds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using System.Web.Services;

using GardeLin.Shop;
using GardeLin.APIForWebStation.Paipai;

namespace GardeLin.BFLForClient.ShopMonitor
{
    /// <summary>
    /// 说明：商铺数据监控
    /// </summary>
    public class ShopOrderMonitor : BFLBaseCls
    {
        /// <summary>
        /// 商铺接口参数
        /// </summary> 
        private BFLForClient.GardeLinService.Trade_ShopAPIEntity _oShopAPIEntity = null;
        /// <summary>
        /// Refilled at the start of each PaiPai pass and each comment pass; a null value ends that
        /// pass before any order is read.
        /// </summary>
        public BFLForClient.GardeLinService.Trade_ShopAPIEntity FoShopAPIEntity
        {
            get { return _oShopAPIEntity; }
            set { _oShopAPIEntity = value;}
        }

        /// <summary>
        /// 后台交易密码
        /// </summary>
        private string _sTradePw;
        /// <summary>
        /// Comes from the constructor and is passed unchanged to each of the three automatic order
        /// handlers in doTradeInfoByOrder.
        /// </summary>
        public string FsTradePW
        {
            get { return _sTradePw; }
            set { _sTradePw = value; }
        }

        /// <summary>
        /// 表示操作时提示消息
        /// </summary>
        public string FsMsg = "";

        /// <summary>
        /// 弹出任务栏小图标
        /// </summary>
        public System.Windows.Forms.NotifyIcon FoNotifyIcon;

        /// <summary>
        /// Filled by the constructor and handed unchanged to the order handlers; the Taobao, PaiPai
        /// and YouA settings and bindings are the sets that GetShopEnum chooses between.
        /// </summary>
        public BFLForClient.GardeLinService.PlatForm_BalanceEntity _oBalanceEntity;
        public BFLForClient.GardeLinService.PlatForm_informationEntity _oInformation;
        public BFLForClient.GardeLinService.Sys_UserEntity _oUserEntity;
        public BFLForClient.GardeLinService.Shop_MonitorSettingEntity _oMonitorSettingEntity;
        public BFLForClient.GardeLinService.Shop_MonitorSettingForShopTypeEntity _oMonitorSettingForTaoBaoEntity;
        public BFLForClient.GardeLinService.Shop_MonitorSettingForShopTypeEntity _oMonitorSettingForPaiPaiEntity;
        public BFLForClient.GardeLinService.Shop_MonitorSettingForShopTypeEntity _oMonitorSettingForYouAEntity;
        public BFLForClient.GardeLinService.Platform_AutoTransferEntity _oAutoTransferEntity;
        public BFLForClient.GardeLinService.Platform_BindShopEntity _oBindShopForTaoBaoEntity;
        public BFLForClient.GardeLinService.Platform_BindShopEntity _oBindShopForPaiPaiEntity;
        public BFLForClient.GardeLinService.Platform_BindShopEntity _oBindShopForYouAEntity;

        /// <summary>
        /// 全局商家绑定参数实体
        /// </summary>
        public BFLForClient.GardeLinService.Platform_BindShopEntity _oBindShopEntity = null;

        /// <summary>
        /// 全局商铺监控及自动项参数实体
        /// </summary>
        public BFLForClient.GardeLinService.Shop_MonitorSettingForShopTypeEntity _oMonitorSettingForShopTypeEntity = null;

        /// <summary>
        /// The PaiPai flag, together with the binding's status, decides in excute whether the
        /// PaiPai pass runs.
        /// </summary>
        private bool _isShopControlFlagForTaobao = false;
        private bool _isShopControlFlagForPaiPai = false;
        private bool _isShopControlFlagForYouA = false;

        /// <summary>
        /// 拍拍交易与评价操作对象
        /// </summary>
        private PaiPaiShop _oPaiPaiShop;

        /// <summary>
        /// 拍拍接口操作对象
        /// </summary>
        private APIForWebStation.Paipai.Shop oPaiPaiForAPI;

        /// <summary>
        /// Stores each argument without checks; GetShopEnum later reads Account, Password and
        /// SessionKey from the binding of the requested type, so that binding must not be null for
        /// any type that is used.
        /// </summary>
        public ShopOrderMonitor(
            BFLForClient.GardeLinService.PlatForm_BalanceEntity oBalanceEntity,
            BFLForClient.GardeLinService.PlatForm_informationEntity oInformation,
            BFLForClient.GardeLinService.Sys_UserEntity oUserEntity,
            BFLForClient.GardeLinService.Shop_MonitorSettingEntity oMonitorSettingEntity,
            BFLForClient.GardeLinService.Shop_MonitorSettingForShopTypeEntity oMonitorSettingForTaoBaoEntity,
            BFLForClient.GardeLinService.Shop_MonitorSettingForShopTypeEntity oMonitorSettingForPaiPaiEntity,
            BFLForClient.GardeLinService.Shop_MonitorSettingForShopTypeEntity oMonitorSettingForYouAEntity,
            BFLForClient.GardeLinService.Platform_AutoTransferEntity oAutoTransferEntity,
            BFLForClient.GardeLinService.Platform_BindShopEntity oBindShopForTaoBaoEntity,
            BFLForClient.GardeLinService.Platform_BindShopEntity oBindShopForPaiPaiEntity,
            BFLForClient.GardeLinService.Platform_BindShopEntity oBindShopForYouAEntity,
            string sTradePassword,
            bool isShopControlFlagForTaobao,
            bool isShopControlFlagForPaiPai,
            bool isShopControlFlagForYouA,PaiPaiShop oPaiPaiShop)
        {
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
            _oPaiPaiShop = oPaiPaiShop;
        }

        ///<summary>
        ///<remarks> 说明：按商铺类型设置当前商铺参数并获取商铺操作对象。</remarks>
        ///<param name="iShopTypeID">
        ///<list type="number">
        ///<item>
        ///<term>类型：整型型</term>
        ///<description>值：1淘宝商铺，2拍拍商铺，3有啊商铺。备注：取值在Shops中。</description>
        ///</item>
        ///<item>
        ///<term>出参：<see cref="ShopControl"/>对象</term>
        ///<description>返回值：返回商铺操作对象</description>
        ///</item>
        ///</list>
        ///</param>
        ///<returns>返回值：<see cref="ShopControl"/>商铺操作对象。</returns>   
        public Shop.ShopControl GetShopEnum(int iShopTypeID)
        {
            // Any value that matches neither YouA nor PaiPai, including unknown ones, falls to the
            // Taobao binding and settings. Every branch returns the same _oPaiPaiShop object, so
            // the useful result is the state set here: the three Fs fields,
            // _oMonitorSettingForShopTypeEntity and _oBindShopEntity, which doTradeInfoByOrder
            // reads afterwards.
            switch (iShopTypeID)
            {
                case (int)APIForWebStation.Shops.YouA:
                    this.FsShopAccount = _oBindShopForYouAEntity.Account;
                    this.FsShopPassword = _oBindShopForYouAEntity.Password;
                    this.FsShopSessionKey = _oBindShopForYouAEntity.SessionKey;
                    _oMonitorSettingForShopTypeEntity = _oMonitorSettingForYouAEntity;
                    _oBindShopEntity = _oBindShopForYouAEntity;
                    return _oPaiPaiShop;
                case (int)APIForWebStation.Shops.PaiPai:
                    this.FsShopAccount = _oBindShopForPaiPaiEntity.Account;
                    this.FsShopPassword = _oBindShopForPaiPaiEntity.Password;
                    this.FsShopSessionKey = _oBindShopForPaiPaiEntity.SessionKey;
                    _oMonitorSettingForShopTypeEntity = _oMonitorSettingForPaiPaiEntity;
                    _oBindShopEntity = _oBindShopForPaiPaiEntity;
                    return _oPaiPaiShop;
                default:
                    this.FsShopAccount = _oBindShopForTaoBaoEntity.Account;
                    this.FsShopPassword = _oBindShopForTaoBaoEntity.Password;
                    this.FsShopSessionKey = _oBindShopForTaoBaoEntity.SessionKey;
                    _oMonitorSettingForShopTypeEntity = _oMonitorSettingForTaoBaoEntity;
                    _oBindShopEntity = _oBindShopForTaoBaoEntity;
                    return _oPaiPaiShop;
            }
        }

        /// <summary>
        /// These fields are written only by GetShopEnum and hold the values of the most recently
        /// chosen shop type.
        /// </summary>
        private string FsShopAccount = "";     //当前设置商铺的账号
        private string FsShopPassword = "";    //当前设置商铺的登录密码
        private string FsShopSessionKey = "";  //当前设置商铺的SessionKey（可以是登录密码、App Key、Session Key等视不同商铺类型而定）

        /// <summary>
        /// Defaults to 3. The comment pass passes it as the day count when it asks for orders to
        /// evaluate.
        /// </summary>
        public int _idoOrderDays = 3;

        public int FidoOrderDays
        {
            get { return _idoOrderDays; }
            set { _idoOrderDays = value; }
        }


        /// <summary>
        /// 获取待评价的定单
        /// </summary>
        /// <param name="oShopEnum">商铺类型</param>
        /// <param name="iDays">天数</param>
        /// <returns>待评价的定单列表</returns>
        public List<Order> GetTradeInfoListForEvaluateByShopType(APIForWebStation.Shops oShopEnum, int iDays)
        {
            // The shared shop object is cast to ShopControl and asked for its comment orders. The
            // list goes back as returned, and the comment pass returns early if it is null.
            List<Order> toList = ((ShopControl)_oPaiPaiShop).GetCommentOrders();
            return toList;
        }
        
        #region "新的定单处理方式"
        /// <summary>
        /// 处理定单信息
        /// </summary>
        /// <param name="oTradeOrder">卖家订单信息</param>
        /// <param name="oOrderInfo">子定单信息</param>
        /// <param name="iShopTypeID">商铺类型(2拍拍3有啊)</param>
        /// <returns></returns>
        public bool doTradeInfoByOrder(APIForWebStation.TradeInfo oTradeOrder, APIForWebStation.OrderInfo oOrderInfo, int iShopTypeID)
        {
            try
            {
                // A nullable setting counts as on only when it holds 1. Null or any other value
                // gives 0, and the two 0/1 values choose the window and voice notices shown below.
                int iIsTradingWindowNoticeVal = (_oMonitorSettingEntity.IsTradingWindowNotice != null && _oMonitorSettingEntity.IsTradingWindowNotice == 1) ? 1 : 0;
                int iIsTradingVoiceNoticeVal = (_oMonitorSettingEntity.IsTradingVoiceNotice != null && _oMonitorSettingEntity.IsTradingVoiceNotice == 1) ? 1 : 0;

                // Must run before the checks, because the blacklist test reads
                // _oMonitorSettingForShopTypeEntity and the handlers receive the _oBindShopEntity
                // set here for iShopTypeID.
                this.GetShopEnum(iShopTypeID); //获取商铺操作对象

                #region "判断用户是否在黑名单内，如果在黑名单内不再加款"
                // The buyer check compares the buyer ID with each account of the list, ignoring
                // case. An empty or blank list, or a blank buyer ID, skips the check.
                if (!string.IsNullOrEmpty(_oMonitorSettingForShopTypeEntity.BlackAccountList)
                    && _oMonitorSettingForShopTypeEntity.BlackAccountList.Trim() != ""
                    && !string.IsNullOrEmpty(oTradeOrder.BuyerID)
                    && oTradeOrder.BuyerID.Trim() != ""
                    && isInBlackAccountList(_oMonitorSettingForShopTypeEntity.BlackAccountList, oTradeOrder.BuyerID))
                {
                    this.FsMsg = "此用户已在黑名单，不处理...";
                    return false;
                }
                #endregion
                #region "判断用户是否设置了购买数量限制"
                // Example: with IsLimitBuyQty 1 and LimitBuyQty 5, an order of Number 6 is
                // rejected with the message below, while Number 5 passes. A null or zero
                // LimitBuyQty turns the limit off.
                if (_oMonitorSettingEntity.IsLimitBuyQty != null && _oMonitorSettingEntity.IsLimitBuyQty == 1
                    && _oMonitorSettingEntity.LimitBuyQty != null && _oMonitorSettingEntity.LimitBuyQty > 0
                    && oTradeOrder.Number > _oMonitorSettingEntity.LimitBuyQty.Value)
                {
                    this.FsMsg = string.Format("用户设置的“限制购买数量为:{0}件”，此定单“定单号:{1}”购买数量为:{2}"
                        , _oMonitorSettingEntity.LimitBuyQty, oTradeOrder.OrderID, oTradeOrder.Number);
                    return false;
                }
                #endregion
                //=========以下所有的匹配都可以做多种判断======================================
                #region "判断是否是自动加款定单，是就直接进行加款处理操作"
                if (new ShopMonitor.doAutoTransferOrder(_oAutoTransferEntity, _oBindShopEntity, _oBalanceEntity, _oUserEntity, _oInformation,
                    this.FsTradePW,
                    oTradeOrder, oOrderInfo, oPaiPaiForAPI, iShopTypeID).execute())
                {
                    // Reached only when the auto transfer handler reports true. The later handlers
                    // are then not tried, so at most one of the three handles a given sub-order.
                    Common.doAlterWindowOrVoiceNotice(iIsTradingWindowNoticeVal, iIsTradingVoiceNoticeVal, FoNotifyIcon, "交易提示", "正在处理自动加款定单");
                    return true;
                }
                #endregion
                #region "判断是否是自动发送卡密定单，是就直接进行卡密自动处理操作"
                // Runs only when auto transfer returned false. Like the other handlers it receives
                // oPaiPaiForAPI, which is assigned in doShopOrderControlForPaiPai, so it stays
                // null until a PaiPai pass has built the client.
                if (new ShopMonitor.doAutoSendCardAndPWOrder(_oMonitorSettingEntity, _oBindShopEntity, _oMonitorSettingForShopTypeEntity, _oBalanceEntity, _oUserEntity, _oInformation,
                    this.FsTradePW,
                    oTradeOrder, oOrderInfo, oPaiPaiForAPI, iShopTypeID).execute())
                {
                    Common.doAlterWindowOrVoiceNotice(iIsTradingWindowNoticeVal, iIsTradingVoiceNoticeVal, FoNotifyIcon, "交易提示", "正在处理自动发送卡密定单");
                    return true;
                }
                #endregion
                #region "判断是否是自动充值定单，是就直接进行自动充值处理操作"
                // Last handler in the chain; if it also returns false, control falls through to
                // the final return false.
                if (new ShopMonitor.doAutoTopUpOrder(_oMonitorSettingEntity, _oBindShopEntity, _oMonitorSettingForShopTypeEntity, _oBalanceEntity, _oUserEntity, _oInformation,
                    this.FsTradePW,
                    oTradeOrder, oOrderInfo, oPaiPaiForAPI, iShopTypeID).execute())
                {
                    Common.doAlterWindowOrVoiceNotice(iIsTradingWindowNoticeVal, iIsTradingVoiceNoticeVal, FoNotifyIcon, "交易提示", "正在处理自动充值定单");
                    return true;
                }
                #endregion
            }
            catch
            {
                // Any exception from the checks or the handlers, for example a null settings
                // entity or binding, turns into a false result, and FsMsg is not set in that case.
                return false;
            }
            // Also returned when no handler took the order, so false covers rejections, failures
            // and unclaimed orders alike. Only the blacklist and quantity rejections write FsMsg.
            return false;
        }

        /// <summary>
        /// For a trade without a separate sub-order; the handlers receive null as oOrderInfo.
        /// </summary>
        public bool doTradeInfoByOrder(APIForWebStation.TradeInfo oTradeOrder, int iShopTypeID)
        {
            return doTradeInfoByOrder(oTradeOrder, null, iShopTypeID);
        }

        /// <summary>
        /// Compares the buyer with each account of the list, ignoring case, so a buyer whose ID
        /// only stands inside a longer listed account is not taken for it.
        /// </summary>
        public static bool isInBlackAccountList(string sList, string sBuyerID)
        {
            // Both ASCII and full-width separators split the list. Example: "abc,xyz；k1" gives
            // "abc", "xyz" and "k1", and RemoveEmptyEntries drops the empty pieces that doubled
            // separators such as ",," would leave.
            string[] sAccounts = sList.Split(new char[] { ',', ';', '|', ' ', '\t', '\r', '\n', '，', '；', '、' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string sAccount in sAccounts)
            {
                // Example: the list "abc,xyz" and the buyer " XYZ " match, because both sides are
                // trimmed and compared ordinally without regard to case.
                if (string.Equals(sAccount.Trim(), sBuyerID.Trim(), StringComparison.OrdinalIgnoreCase))
                    return true;
            }
            return false;
        }
        #endregion

        #region "淘宝商铺定时控制处理"
        /// <summary>
        /// 淘宝商铺定时控制处理
        /// </summary>
        public void doShopOrderControlForTaobao()
        {
        }
        #endregion

        #region "拍拍商铺定时控制处理"
        /// <summary>
        /// 拍拍商铺定时控制处理：获取等待卖家发货的交易并逐个处理子定单
        /// </summary>
        public void doShopOrderControlForPaiPai()
        {
            try
            {
                BFLForClient.GardeLinService.APIResult oAPIResult = new BFLForClient.GardeLinService.APIResult();
                // Fetches the PaiPai API settings for the logged-in user by user ID and session
                // ID.
                FoShopAPIEntity = this.FoWebService.getShopAPIEntity(this._oUserEntity.ID.ToString(), this._oUserEntity.SessionID, (int)APIForWebStation.Shops.PaiPai, out oAPIResult);
                if (FoShopAPIEntity == null) { return; }

                // The client takes its token from the binding's Cookies and its UID from Account.
                // Account must hold a numeric string here; otherwise int.Parse throws and the pass
                // ends in the catch below.
                APIForWebStation.Paipai.Shop oPaiPaiShopForAPI = new APIForWebStation.Paipai.Shop();
                oPaiPaiShopForAPI.AppKey = "YOUR_PAIPAI_APP_KEY"; //业务提供
                oPaiPaiShopForAPI.AppSecret = "YOUR_PAIPAI_APP_SECRET";
                oPaiPaiShopForAPI.AppToken = _oBindShopForPaiPaiEntity.Cookies;
                oPaiPaiShopForAPI.UID = int.Parse(_oBindShopForPaiPaiEntity.Account);
                oPaiPaiShopForAPI.LoginName = _oBindShopForPaiPaiEntity.Account;

                // Kept in the field so that doTradeInfoByOrder can hand this same client to the
                // order handlers during the pass.
                this.oPaiPaiForAPI = oPaiPaiShopForAPI;

                int iTotal = 0;
                // Only trades in the WAIT_SELLER_SEND_GOODS status are requested, with the other
                // filters left null; the call fills iTotal.
                APIForWebStation.TradeInfo[] oTradeInfoArray = oPaiPaiShopForAPI.SearchSold(null, null, APIForWebStation.OrderStatus.WAIT_SELLER_SEND_GOODS, null, 60, 1, out iTotal);

                if (oTradeInfoArray != null && oTradeInfoArray.Length > 0)
                {
                    for (int i = 0; i < oTradeInfoArray.Length; i++)
                    {
                        // Each sub-order is processed with its parent trade, so a trade holding
                        // three sub-orders leads to three doTradeInfoByOrder calls for the PaiPai
                        // type.
                        for (int j = 0; j < oTradeInfoArray[i].Orders.Count; j++)
                        {
                            this.doTradeInfoByOrder(oTradeInfoArray[i],oTradeInfoArray[i].Orders[j],(int)APIForWebStation.Shops.PaiPai);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// 判断是否要需要好评
        /// </summary>
        /// <param name="sTitle"></param>
        /// <param name="sKeyWord"></param>
        /// <returns></returns>
        public bool isMustPostComment(string sTitle, string sKeyWord)
        {
            // Returns false only when the settings exist, EvaluateOrderFlag is 1 and the title
            // does not contain the keyword; every other case, including null settings, allows the
            // comment. Example: with the flag at 1 and the title "game card", the keyword "card"
            // gives true and "pen" gives false. The flag is read from _oMonitorSettingEntity, not
            // from the per-type settings.
            if (_oMonitorSettingEntity != null)
            {
                if (_oMonitorSettingEntity.EvaluateOrderFlag != null)
                {
                    if (_oMonitorSettingEntity.EvaluateOrderFlag.Value == 1)
                    {
                        // IndexOf is case-sensitive here, so the keyword "Card" does not match the
                        // title "game card". A null title or keyword throws.
                        if (sTitle.IndexOf(sKeyWord) < 0)
                            return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 处理拍拍好评
        /// </summary>
        public void doShopOrderControlForPaiPaiEvaluate()
        {
            // The comment pass does anything only when the PaiPai type settings exist and their
            // IsEvaluate is 1.
            if (_oMonitorSettingForPaiPaiEntity != null)
            {
                if (_oMonitorSettingForPaiPaiEntity.IsEvaluate != null &&
                    _oMonitorSettingForPaiPaiEntity.IsEvaluate == 1)
                {
                    try
                    {
                        string sMsg = "";
                        string sContent = "";

                        // The API settings come through ShopSetting here, not straight from the
                        // web service as in the order pass; a null result ends the pass.
                        FoShopAPIEntity = new ShopSetting().GetShopAPIEntity(_oUserEntity.ID.ToString(), _oUserEntity.SessionID, (int)APIForWebStation.Shops.PaiPai, out sMsg);
                        if (FoShopAPIEntity == null) { return; }

                        // Loads the PaiPai account fields and the current binding and settings
                        // before the comment orders are listed.
                        this.GetShopEnum(((int)APIForWebStation.Shops.PaiPai)); //操作变量赋值
                        //============================================================
                        //============================================================
                        //调用此方法的原因
                        //因为拍拍一些交易接口不支持付款未发货的交易查询
                        //所以意味着按需设定的已发货时间在商家发货后设定好评的
                        //不在有效时间范围内，那么就无法进行好评
                        //为了方便程序操作，所以采用本方法进行条件获取到想要的条件数据
                        List<Order> oCommentOrders = this.GetTradeInfoListForEvaluateByShopType(APIForWebStation.Shops.PaiPai, FidoOrderDays);
                        if (oCommentOrders == null) { return; }
                        //============================================================
                        //============================================================
                        for (int i = 0; i < oCommentOrders.Count; i++)
                        {
                            // Each order has its own try, so an exception while posting one
                            // comment does not stop the remaining orders.
                            try
                            {
                                //需判断标题中是否包含设定关键字
                                if (isMustPostComment(oCommentOrders[i].Title, _oMonitorSettingForPaiPaiEntity.AutoSendKey))
                                {
                                    // Null or empty content becomes "", so PostComment is given a
                                    // non-null text; a Positive result is always posted.
                                    sContent = (string.IsNullOrEmpty( _oMonitorSettingForPaiPaiEntity.EvaluteContent) ? "" 
                                    : _oMonitorSettingForPaiPaiEntity.EvaluteContent);
                                    
                                    ((ShopControl)this._oPaiPaiShop).PostComment(oCommentOrders[i], CommentResults.Positive, sContent);
                                }
                            }
                            catch
                            {
                            }
                        }

                    }
                    catch
                    {
                    }
                }
            }
        }
        #endregion

        #region "有啊商铺定时控制处理"
        /// <summary>
        /// 有啊商铺定时控制处理
        /// </summary>
        public void doShopOrderControlForYouA()
        {
        }
        #endregion

        /// <summary>
        /// Only the PaiPai order pass is started from here. It runs when the PaiPai binding exists,
        /// its Status is 1, its IsDeposit is 0 and the PaiPai control flag is true; the comment
        /// pass is not started from this method.
        /// </summary>
        public void excute()
        {
            //按不同商铺类型执行控制方法
            if (_oBindShopForPaiPaiEntity != null)
            {
                if (_oBindShopForPaiPaiEntity.Status == 1 && _oBindShopForPaiPaiEntity.IsDeposit == 0
                    && _isShopControlFlagForPaiPai)
                    this.doShopOrderControlForPaiPai();
            }
        }
    }
}
