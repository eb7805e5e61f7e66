/*
 * Holds one user's balance, settings, bound shops and host callbacks, and automates the handling
 * of paid PaiPai orders and the posting of positive PaiPai comments. excute checks the PaiPai
 * binding's status and deposit values and may call doShopOrderControlForPaiPai. That method gets a
 * shop session through a callback, builds the PaiPai API client, searches paid trades and passes
 * every order line to doTradeInfoByOrder. doTradeInfoByOrder selects the per-shop settings with
 * GetShopEnum and rejects blacklisted buyers and oversize quantities. It then tries auto-transfer,
 * card-and-password delivery and top-up in that order, stopping at the first that takes the order.
 */
using System;
using System.Collections.Generic;
using GardeLin.APIForWebStation;
using GardeLin.BFLForShop.Delegate;
using GardeLin.BFLForClient.GardeLinService;
using GardeLin.Shop;


namespace GardeLin.BFLForShop.ShopMonitor
{
    public class ShopOrderMonitor
    {
        #region 参数变量

        /// <summary>
        /// taobao会话对象
        /// </summary>
        private Trade_ShopAPIEntity _oShopAPIEntity;
        /// <summary>
        /// 获取taobao会话对象
        /// </summary>
        public Trade_ShopAPIEntity FoShopAPIEntity
        {
            get { return _oShopAPIEntity; }
            set { _oShopAPIEntity = value; }
        }

        /// <summary>
        /// The entities from here through _oBindShopForYouAEntity come from the constructor
        /// unchecked and are handed on to the order handlers; GetShopEnum dereferences the bind
        /// entity of the chosen shop type, so that one must not be null.
        /// </summary>
        public PlatForm_BalanceEntity _oBalanceEntity;

        public PlatForm_informationEntity _oInformation;

        public Sys_UserEntity _oUserEntity;

        public Shop_MonitorSettingEntity _oMonitorSettingEntity;

        public Shop_MonitorSettingForShopTypeEntity _oMonitorSettingForTaoBaoEntity;

        public Shop_MonitorSettingForShopTypeEntity _oMonitorSettingForPaiPaiEntity;

        public Shop_MonitorSettingForShopTypeEntity _oMonitorSettingForYouAEntity;

        public Platform_AutoTransferEntity _oAutoTransferEntity;

        public Platform_BindShopEntity _oBindShopForTaoBaoEntity;

        public Platform_BindShopEntity _oBindShopForPaiPaiEntity;

        public Platform_BindShopEntity _oBindShopForYouAEntity;

        /// <summary>
        /// _oBindShopEntity and _oMonitorSettingForShopTypeEntity hold the entities for the shop
        /// type last chosen by GetShopEnum; they stay null until it first runs, and
        /// doTradeInfoByOrder reads both.
        /// </summary>
        public Platform_BindShopEntity _oBindShopEntity;

        public Shop_MonitorSettingForShopTypeEntity _oMonitorSettingForShopTypeEntity;

        /// <summary>
        /// 交易密码
        /// </summary>
        private string _sTradePw;
        /// <summary>
        /// 交易密码
        /// </summary>
        public string FsTradePW
        {
            get { return _sTradePw; }
            set { _sTradePw = value; }
        }

        //定单周期n个月内
        public int _idoOrderDays = 3;
        //定单周期n个月内
        public int FidoOrderDays
        {
            get { return _idoOrderDays; }
            set { _idoOrderDays = value; }
        }

        /// <summary>
        /// 提示消息
        /// </summary>
        public string FsMsg = "";

        // Flag for Taobao：
        private bool _isShopControlFlagForTaobao = false;

        // Flag for PaiPai：
        private bool _isShopControlFlagForPaiPai = false;

        // Flag for YouA：
        private bool _isShopControlFlagForYouA = false;

        /// <summary>
        /// Account, password and session key of the shop chosen by GetShopEnum, overwritten on
        /// every call to it.
        /// </summary>
        private string FsShopAccount = "";
        private string FsShopPassword = "";
        private string FsShopSessionKey = "";

        /// <summary>
        /// Returned by GetShopEnum and read by GetTradeInfoListForEvaluateByShopType;
        /// doShopOrderControlForPaiPaiEvaluate replaces it with a new request for each order it
        /// comments on.
        /// </summary>
        public PaiPaiRequest _oPaiPaiRequest;

        /// <summary>
        /// When true, card-and-password delivery is skipped in doTradeInfoByOrder, and excute may
        /// run for a PaiPai binding whose IsDeposit is 1.
        /// </summary>
        public bool FisIsDeposit;

        /// <summary>
        /// The PaiPai API client is built in doShopOrderControlForPaiPai and passed to every order
        /// handler; it is null until that method has run.
        /// </summary>
        private GardeLin.APIForWebStation.Paipai.Shop oPaiPaiForAPI;

        //拍拍回调函数：获取shopAPIEntity对象
        public GetShopAPIEntity GetShopAPIEntityCallback;
        //拍拍回调函数：获取卡类型
        public GetCardType GetCardTypeCallBack;
        //拍拍回调函数：获取卡密接口
        public GetCardList GetCardListCallBack;
        //拍拍回调函数：保存卡列表
        public SaveCardList SaveCardListCallBack;
        //拍拍回调函数：自动发卡密定单成功后的记录日志
        public doConsignForAutoSendCardAndPassword doConsignForAutoSendCardAndPasswordCallback;
        //拍拍回调函数：自动发卡密接口
        public doAutoSendCardAndPassword doAutoSendCardAndPasswordCallback;
        //拍拍回调函数：自动转帐
        public doAutoTransfer doAutoTransferCallback;
        //拍拍回调函数：自动转帐成功后的定单
        public doConsignForAutoTransfer doConsignForAutoTransferCallback;
        //拍拍回调函数：自动充值
        public doAutoTopUp doAutoTopUpCallback;
        //拍拍回调函数：自动充值发货失败记录日志
        public doAutoTopUpSendError doAutoTopUpSendErrorCallback;

        #endregion

        #region ShopOrderMonitor

        /// <summary>
        /// Only stores its arguments; nothing is checked or fetched here, so every later step
        /// depends on the caller passing complete entities and callbacks.
        /// </summary>
        public ShopOrderMonitor(
        PlatForm_BalanceEntity oBalanceEntity,
        PlatForm_informationEntity oInformation,
        Sys_UserEntity oUserEntity,
        Shop_MonitorSettingEntity oMonitorSettingEntity,
        Shop_MonitorSettingForShopTypeEntity oMonitorSettingForTaoBaoEntity,
        Shop_MonitorSettingForShopTypeEntity oMonitorSettingForPaiPaiEntity,
        Shop_MonitorSettingForShopTypeEntity oMonitorSettingForYouAEntity,
        Platform_AutoTransferEntity oAutoTransferEntity,
        Platform_BindShopEntity oBindShopForTaoBaoEntity,
        Platform_BindShopEntity oBindShopForPaiPaiEntity,
        Platform_BindShopEntity oBindShopForYouAEntity,
        string sTradePassword, bool isShopControlFlagForTaobao,
        bool isShopControlFlagForPaiPai, bool isShopControlFlagForYouA,
        PaiPaiRequest oPaiPaiRequest,
            bool _isIsDeposit,
        GetShopAPIEntity _GetShopAPIEntityCallback,
        GetCardType _GetCardTypeCallBack,
        GetCardList _GetCardListCallBack,
        SaveCardList _SaveCardListCallBack,
        doConsignForAutoSendCardAndPassword _doConsignForAutoSendCardAndPasswordCallback,
        doAutoSendCardAndPassword _doAutoSendCardAndPasswordCallback,
        doAutoTransfer _doAutoTransferCallback,
        doConsignForAutoTransfer _doConsignForAutoTransferCallback,
        doAutoTopUp _doAutoTopUpCallback,
        doAutoTopUpSendError _doAutoTopUpSendErrorCallback
        )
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

            _oPaiPaiRequest = oPaiPaiRequest;

            FisIsDeposit = _isIsDeposit;

            GetShopAPIEntityCallback = _GetShopAPIEntityCallback;
            GetCardTypeCallBack = _GetCardTypeCallBack;
            GetCardListCallBack = _GetCardListCallBack;
            SaveCardListCallBack = _SaveCardListCallBack;
            doConsignForAutoSendCardAndPasswordCallback = _doConsignForAutoSendCardAndPasswordCallback;
            doAutoSendCardAndPasswordCallback = _doAutoSendCardAndPasswordCallback;
            doAutoTransferCallback = _doAutoTransferCallback;
            doConsignForAutoTransferCallback = _doConsignForAutoTransferCallback;
            doAutoTopUpCallback = _doAutoTopUpCallback;
            doAutoTopUpSendErrorCallback = _doAutoTopUpSendErrorCallback;
        }

        #endregion

        #region GetShopEnum、GetTradeInfoListForEvaluateByShopType、doTradeInfoByOrder

        /// <summary>
        /// Copies account, password, session key, per-shop settings and bind entity into the shared
        /// fields: YouA and PaiPai map to their own entities, and any other ID falls to the TaoBao
        /// ones. It returns the shared _oPaiPaiRequest whichever branch ran.
        /// </summary>
        public PaiPaiRequest GetShopEnum(int iShopTypeID)
        {
            switch (iShopTypeID)
            {
                case (int)Shops.YouA:
                    FsShopAccount = _oBindShopForYouAEntity.Account;
                    FsShopPassword = _oBindShopForYouAEntity.Password;
                    FsShopSessionKey = _oBindShopForYouAEntity.SessionKey;
                    _oMonitorSettingForShopTypeEntity = _oMonitorSettingForYouAEntity;
                    _oBindShopEntity = _oBindShopForYouAEntity;
                    break;
                case (int)Shops.PaiPai:
                    FsShopAccount = _oBindShopForPaiPaiEntity.Account;
                    FsShopPassword = _oBindShopForPaiPaiEntity.Password;
                    FsShopSessionKey = _oBindShopForPaiPaiEntity.SessionKey;
                    _oMonitorSettingForShopTypeEntity = _oMonitorSettingForPaiPaiEntity;
                    _oBindShopEntity = _oBindShopForPaiPaiEntity;
                    break;
                default:
                    FsShopAccount = _oBindShopForTaoBaoEntity.Account;
                    FsShopPassword = _oBindShopForTaoBaoEntity.Password;
                    FsShopSessionKey = _oBindShopForTaoBaoEntity.SessionKey;
                    _oMonitorSettingForShopTypeEntity = _oMonitorSettingForTaoBaoEntity;
                    _oBindShopEntity = _oBindShopForTaoBaoEntity;
                    break;
            }

            return _oPaiPaiRequest;
        }

        /// <summary>
        /// Returns the orders awaiting a comment from the current _oPaiPaiRequest, which must be
        /// set before the call.
        /// </summary>
        public List<Order> GetTradeInfoListForEvaluateByShopType(Shops oShopEnum, int iDays)
        {
            return _oPaiPaiRequest.GetCommentOrders();
        }

        /// <summary>
        /// Returns true when one of the three handlers takes the order. It returns false on
        /// rejection, when none takes it, or when any step throws; the reason for a blacklist or
        /// quantity rejection is left in FsMsg.
        /// </summary>
        public bool doTradeInfoByOrder(
            TradeInfo oTradeOrder,
            OrderInfo oOrderInfo, int iShopTypeID)
        {
            try
            {
                // Must run first: it fills _oMonitorSettingForShopTypeEntity and _oBindShopEntity,
                // which are read below for this shop type.
                GetShopEnum(iShopTypeID);

                // The blacklist test is a case-insensitive match against each account in the list.
                // Only a whole account name equal to the buyer ID rejects, and
                // an empty list or an empty buyer ID never rejects.
                if (!string.IsNullOrEmpty(_oMonitorSettingForShopTypeEntity.BlackAccountList) && _oMonitorSettingForShopTypeEntity.BlackAccountList.Trim() != "" && !string.IsNullOrEmpty(oTradeOrder.BuyerID) && oTradeOrder.BuyerID.Trim() != "" && GardeLin.BFLForClient.ShopMonitor.ShopOrderMonitor.isInBlackAccountList(_oMonitorSettingForShopTypeEntity.BlackAccountList, oTradeOrder.BuyerID))
                {
                    FsMsg = "此taobao用户已在黑名单，不处理...";
                    return false;
                }

                // The limit applies only when IsLimitBuyQty is 1 and LimitBuyQty is above 0; with
                // a limit of 2, an order of 3 is rejected and an order of 2 goes on.
                if (_oMonitorSettingEntity.IsLimitBuyQty != null && _oMonitorSettingEntity.IsLimitBuyQty.Value == 1 && _oMonitorSettingEntity.LimitBuyQty != null && _oMonitorSettingEntity.LimitBuyQty.Value > 0)
                {
                    if (oTradeOrder.Number > _oMonitorSettingEntity.LimitBuyQty.Value)
                    {
                        FsMsg = string.Format("用户设置的“限制购买数量为:{0}件”，此定单“定单号:{1}”购买数量为:{2}", _oMonitorSettingEntity.LimitBuyQty.Value, oTradeOrder.OrderID, oTradeOrder.Number);
                        return false;
                    }
                }

                // Each handler's execute returns true only when it took the order, so
                // auto-transfer wins over card delivery and card delivery over top-up.
                if (new doAutoTransferOrder(
                    _oAutoTransferEntity,
                    _oBindShopEntity,
                    _oBalanceEntity,
                    _oUserEntity,
                    _oInformation,
                    FsTradePW,
                    oTradeOrder, oOrderInfo,oPaiPaiForAPI, iShopTypeID,
                    doAutoTransferCallback,
                    doConsignForAutoTransferCallback
                    ).execute())
                {
                    return true;
                }
                else
                {
                    // Card-and-password delivery is skipped in deposit mode, and the top-up
                    // handler below is then still tried.
                    if (!FisIsDeposit &&
                        new doAutoSendCardAndPWOrder(
                        _oMonitorSettingEntity,
                        _oBindShopEntity,
                        _oMonitorSettingForShopTypeEntity,
                        _oBalanceEntity,
                        _oUserEntity,
                        _oInformation,
                        FsTradePW,
                        oTradeOrder, oOrderInfo, oPaiPaiForAPI, iShopTypeID,
                        GetCardTypeCallBack,
                        GetCardListCallBack,
                        SaveCardListCallBack,
                        doConsignForAutoSendCardAndPasswordCallback,
                        doAutoSendCardAndPasswordCallback
                        ).execute())
                    {
                        return true;
                    }
                    else
                    {
                        // The top-up handler's execute returns true once its order checks pass, so
                        // such an order counts as handled even when its shipping fails.
                        if (new doAutoTopUpOrder(
                        _oMonitorSettingEntity,
                        _oBindShopEntity,
                            _oMonitorSettingForShopTypeEntity,
                        _oBalanceEntity,
                        _oUserEntity,
                        _oInformation,
                        FsTradePW,
                        oTradeOrder, oOrderInfo,oPaiPaiForAPI, iShopTypeID,
                            doAutoTopUpCallback,
                            doAutoTopUpSendErrorCallback
                        ).execute())
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
            catch
            {
                // Any exception from the settings, the filters or a handler ends in false instead
                // of reaching the caller.
                return false;
            }
        }

        #endregion

        #region doShopOrderControlForTaobao、doShopOrderControlForPaiPai、doShopOrderControlForYouA、isMustPostComment
        public void doShopOrderControlForTaobao()
        {

        }

        /// <summary>
        /// Processes paid PaiPai trades once per call; every exception, whether from the callback,
        /// the search or parsing, is swallowed, so a call that does nothing leaves no trace of why.
        /// </summary>
        public void doShopOrderControlForPaiPai()
        {
            try
            {
                string sMsg = "";

                // The host callback supplies the shop session; a null result ends the method
                // before any order is touched.
                FoShopAPIEntity = GetShopAPIEntityCallback(_oUserEntity.ID.ToString(), _oUserEntity.SessionID, (int)Shops.PaiPai, out sMsg);
                if (FoShopAPIEntity == null)
                {
                    return;
                }

                #region 拍拍ApiForWebStation对象
                // The client is rebuilt on every call from the current PaiPai binding's cookies
                // and account.
                GardeLin.APIForWebStation.Paipai.Shop oShop = new GardeLin.APIForWebStation.Paipai.Shop();
                oShop.AppKey = "YOUR_PAIPAI_APP_KEY";
                oShop.AppSecret = "YOUR_PAIPAI_APP_SECRET";
                oShop.AppToken = _oBindShopForPaiPaiEntity.Cookies;
                // UID is parsed from the bound account, so a non-numeric account throws
                // FormatException, which the outer catch swallows.
                oShop.UID = int.Parse(_oBindShopForPaiPaiEntity.Account);
                oShop.LoginName = _oBindShopForPaiPaiEntity.Account;
                // Kept in the field because doTradeInfoByOrder passes it to every handler.
                oPaiPaiForAPI = oShop;
                #endregion

                //根据已付款的状态判断，进行处理...
                int iTotalCount;
                // Only trades in PaymentReceived status are fetched, and a null or empty result
                // leaves nothing to do.
                TradeInfo[] oTradeOrders = oPaiPaiForAPI.SearchSold(null, null, OrderStatus.PaymentReceived, null, 60, 1, out iTotalCount);

                if (oTradeOrders != null && oTradeOrders.Length > 0)
                {
                    for (int i = 0; i < oTradeOrders.Length; i++)
                    {
                        // Each order line is handled on its own together with its parent trade;
                        // doTradeInfoByOrder catches its own exceptions, so one failing line does
                        // not stop the rest.
                        for (int j = 0; j < oTradeOrders[i].Orders.Count; j++)
                        {
                            //发货、累加金额、保存
                            doTradeInfoByOrder(oTradeOrders[i], oTradeOrders[i].Orders[j], (int)Shops.PaiPai);
                        }
                    }
                }
            }
            catch
            {
            }

        }

        public void doShopOrderControlForYouA() { }

        /// <summary>
        /// 判断是否需要给该定单填写评价
        /// </summary>
        /// <param name="sTitle"></param>
        /// <param name="sKeyWord"></param>
        /// <returns>开启按关键字评价且标题不包含关键字时返回false；否则返回true。</returns>
        public bool isMustPostComment(string sTitle, string sKeyWord)
        {
            // Only EvaluateOrderFlag 1 on the general settings filters by keyword. With keyword
            // "card", the title "game card" gives index 5 and true, and the title "coupon" gives
            // -1 and false. An empty keyword is found at 0, so it never filters, and a null
            // keyword makes IndexOf throw.
            if (_oMonitorSettingEntity != null)
                if (_oMonitorSettingEntity.EvaluateOrderFlag != null)
                    if (_oMonitorSettingEntity.EvaluateOrderFlag.Value == 1 && sTitle.IndexOf(sKeyWord) < 0)
                        return false;
            return true;
        }

        /// <summary>
        /// Posts a positive comment with the configured text on PaiPai orders awaiting one, only
        /// when IsEvaluate is 1 in the PaiPai settings; each order runs in its own try, and outer
        /// errors are swallowed.
        /// </summary>
        public void doShopOrderControlForPaiPaiEvaluate()
        {
            if (_oMonitorSettingForPaiPaiEntity != null)
            {
                if (_oMonitorSettingForPaiPaiEntity.IsEvaluate != null)
                    if (_oMonitorSettingForPaiPaiEntity.IsEvaluate == 1)
                    {
                        try
                        {
                            string sMsg = "";
                            string msg = "";

                            FoShopAPIEntity = GetShopAPIEntityCallback(_oUserEntity.ID.ToString(), _oUserEntity.SessionID, (int)Shops.PaiPai, out sMsg);
                            if (FoShopAPIEntity == null)
                            {
                                return;
                            }

                            // Copies the PaiPai settings and bind entity into the shared fields;
                            // the order list below is read from _oPaiPaiRequest directly.
                            GetShopEnum((int)Shops.PaiPai);

                            List<Order> oPaiPaiTradeList = GetTradeInfoListForEvaluateByShopType(Shops.PaiPai, FidoOrderDays);

                            if (oPaiPaiTradeList == null) { return; }

                            for (int i = 0; i < oPaiPaiTradeList.Count; i++)
                            {
                                try
                                {
                                    #region 填写好评代码
                                    // The keyword here is the PaiPai AutoSendKey, while the on/off
                                    // flag checked inside isMustPostComment comes from the general
                                    // settings.
                                    if (isMustPostComment(oPaiPaiTradeList[i].Title, _oMonitorSettingForPaiPaiEntity.AutoSendKey))
                                    {
                                        // A null or empty EvaluteContent posts the comment with
                                        // empty text.
                                        msg = string.IsNullOrEmpty(_oMonitorSettingForPaiPaiEntity.EvaluteContent) ? "" : _oMonitorSettingForPaiPaiEntity.EvaluteContent;

                                        // A fresh request built from the bound shop's cookies and
                                        // account replaces the shared _oPaiPaiRequest, so later
                                        // GetShopEnum calls return this one.
                                        _oPaiPaiRequest = new PaiPaiRequest(_oBindShopForPaiPaiEntity.Cookies, _oBindShopForPaiPaiEntity.Account);
                                        _oPaiPaiRequest.PostComment(oPaiPaiTradeList[i], GardeLin.Shop.CommentResults.Positive, msg);
                                    }
                                    #endregion

                                }
                                catch
                                {
                                    // A failure on one order skips only that order.
                                    continue;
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
        /// <summary>
        /// Runs PaiPai order control only for a binding with Status 1, and then either when
        /// IsDeposit is 0 and the PaiPai control flag is on, or when FisIsDeposit is true and
        /// IsDeposit is 1. For example, IsDeposit 0 with the flag off does nothing, and IsDeposit 1
        /// with FisIsDeposit false does nothing.
        /// </summary>
        public void excute()
        {
            // BindShop for PaiPai.
            if (_oBindShopForPaiPaiEntity != null)
            {
                if (_oBindShopForPaiPaiEntity.Status != null && _oBindShopForPaiPaiEntity.Status == 1)
                {
                    if ((_oBindShopForPaiPaiEntity.IsDeposit != null && _oBindShopForPaiPaiEntity.IsDeposit == 0 && _isShopControlFlagForPaiPai) ||
                        ((FisIsDeposit &&
                        _oBindShopForPaiPaiEntity.IsDeposit != null &&
                        _oBindShopForPaiPaiEntity.IsDeposit == 1)))
                    {
                        doShopOrderControlForPaiPai();
                    }
                }
            }
        }
    }
}
