/*
 * Turns an incoming trade and order into a TradeOrderEntity, decides whether the order qualifies
 * for automatic top-up, and if so ships it through the shop API object and reports the outcome to
 * the web service. Both doOrderBase constructors copy their inputs into public fields and then
 * call initTradeOrder, so FoTradeOrderEntity is built as soon as an object exists. execute runs
 * initClsVar first and then the isRightOrder gate; doAutoTopUpOrder overrides both and, once the
 * gate passes, calls doTopUpOrder. doTradeOrderEntity strips quote, backslash and control
 * characters from the entity's text fields before the entity is passed to the web service. FsMsg
 * holds the reason the last check failed.
 */
using System;
using GardeLin.BFLForClient.GardeLinService;
using GardeLin.APIForWebStation;
using GardeLin.Shop;
using GardeLin.APIForWebStation.Paipai;


namespace GardeLin.BFLForClient.ShopMonitor
{
    /// <summary>
    /// Base for order handlers: holds the source trade, order, user, balance and shop objects, and
    /// the TradeOrderEntity derived from them. Subclasses customise execute through initClsVar and
    /// isRightOrder.
    /// </summary>
    public class doOrderBase : BFLBaseCls
    {
        public PlatForm_BalanceEntity FoBalanceEntity;
        public Sys_UserEntity FoUserEntity;
        public PlatForm_informationEntity FoInformationEntity;
        public TradeInfo FoTradeInfo;
        public OrderInfo FoOrderInfo;
        public TradeOrderEntity FoTradeOrderEntity;
        string _sTradePassword;
        int _iShopTypeID;
        public ShopControl _oShopControl;
        public APIForWebStation.Paipai.Shop _oPaiPaiForAPI;
        public Platform_BindShopEntity FoBindShopEntity;

        /// <summary>
        /// Starts empty; isRightOrder overrides write a reason here before returning false, and
        /// execute clears it again on success.
        /// </summary>
        string _sMsg = "";
        public string FsMsg
        {
            get
            {
                return _sMsg;
            }
            set
            {
                _sMsg = value;
            }
        }
        public string FsTradePassword
        {
            get
            {
                return _sTradePassword;
            }
            set
            {
                _sTradePassword = value;
            }
        }
        public int FiShopTypeID
        {
            get
            {
                return _iShopTypeID;
            }
            set
            {
                _iShopTypeID = value;
            }
        }

        /// <summary>
        /// Takes a separate TradeInfo and OrderInfo plus the shop API object, and leaves
        /// _oShopControl unset. No base constructor argument is passed, so BFLBaseCls is built with
        /// its parameterless constructor.
        /// </summary>
        public doOrderBase(PlatForm_BalanceEntity oBalanceEntity, Sys_UserEntity oUserEntity, PlatForm_informationEntity oInformationEntity,
           Platform_BindShopEntity oBindShopEntity, string sTradePassword, TradeInfo oTradeInfo, OrderInfo oOrderInfo, APIForWebStation.Paipai.Shop oPaiPaiForAPI, int iShoptypeID)
        {
            FoBalanceEntity = oBalanceEntity;
            FoUserEntity = oUserEntity;
            FoInformationEntity = oInformationEntity;
            FoTradeInfo = oTradeInfo;
            FoOrderInfo = oOrderInfo;
            FsTradePassword = sTradePassword;
            FiShopTypeID = iShoptypeID;
            FoBindShopEntity = oBindShopEntity;
            _oPaiPaiForAPI = oPaiPaiForAPI;
            initTradeOrder();
        }


        /// <summary>
        /// Here a single TradeInfo fills both FoOrderInfo and FoTradeInfo, so both fields reference
        /// the same object. The web service goes to the base class, _oShopControl is set, and
        /// _oPaiPaiForAPI stays null.
        /// </summary>
        public doOrderBase(PlatForm_BalanceEntity oBalanceEntity, Sys_UserEntity oUserEntity, PlatForm_informationEntity oInformationEntity,
           Platform_BindShopEntity oBindShopEntity, string sTradePassword, TradeInfo oTradeOrder, Shop.ShopControl oShopControl, Service oWebService, int iShoptypeID)
            : base(oWebService)
        {
            FoBalanceEntity = oBalanceEntity;
            FoUserEntity = oUserEntity;
            FoInformationEntity = oInformationEntity;
            FoOrderInfo = oTradeOrder;
            FoTradeInfo = oTradeOrder;
            FiShopTypeID = iShoptypeID;
            _oShopControl = oShopControl;
            FoBindShopEntity = oBindShopEntity;
            FsTradePassword = sTradePassword;
            initTradeOrder();
        }

        /// <summary>
        /// Both FoTradeInfo and FoOrderInfo must be non-null before this runs, because every line
        /// dereferences them. Number is converted with Convert.ToInt32, so a value that does not
        /// fit an int throws.
        /// </summary>
        public void initTradeOrder()
        {
            decimal dPrice = 0;
            // The same suffix is appended to both FsBuyerMessage and FsreceiverAddress. Those
            // fields are therefore never empty after this method, even when the buyer left no
            // message or address.
            string sMobile = string.Format(" paipai充值号码为:{0}", FoTradeInfo.ReceiverPhone1);

            FoTradeOrderEntity = new TradeOrderEntity();
            FoTradeOrderEntity.FiGoodNum = Convert.ToInt32(FoOrderInfo.Number);
            FoTradeOrderEntity.FiNum = Convert.ToInt32(FoOrderInfo.Number);
            FoTradeOrderEntity.FsAlipayMsg = "";
            FoTradeOrderEntity.FsAlipayNo = "";
            FoTradeOrderEntity.FsbuyerAlipayNo = "";
            FoTradeOrderEntity.FsBuyerNick = FoOrderInfo.BuyerID;
            FoTradeOrderEntity.FsBuyerRemark = FoTradeInfo.BuyerMemo;
            FoTradeOrderEntity.FsBuyerMessage = FoTradeInfo.BuyerMessage + sMobile;
            FoTradeOrderEntity.FsOrderNumber = FoOrderInfo.OrderID;
            FoTradeOrderEntity.FsOrderPayment = FoOrderInfo.Payment.ToString();
            FoTradeOrderEntity.FsPayment = FoOrderInfo.Payment.ToString();
            // PayTime is nullable. With no pay time, today's date is built without zero padding,
            // so a single-digit month or day appears as one digit. A real pay time is formatted as
            // yyyy-MM-dd, with padding.
            FoTradeOrderEntity.FsPayTime = FoTradeInfo.PayTime == null ? string.Format("{0}-{1}-{2}", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day) : FoTradeInfo.PayTime.Value.ToString("yyyy-MM-dd");

            FoTradeOrderEntity.FsPrice = FoOrderInfo.Price.ToString();
            FoTradeOrderEntity.FsSellernick = FoOrderInfo.SellerID;
            FoTradeOrderEntity.FsSellerRemark = FoTradeInfo.SellerMemo;
            FoTradeOrderEntity.FsTitle = FoOrderInfo.Title;
            FoTradeOrderEntity.FsTradePrice = FoOrderInfo.Payment.ToString();
            FoTradeOrderEntity.FsTradeStatus = "";
            FoTradeOrderEntity.FsTradeTitle = FoOrderInfo.Title;
            FoTradeOrderEntity.FiNum = Convert.ToInt32(FoOrderInfo.Number);
            FoTradeOrderEntity.FsOrderForShop = FoOrderInfo.OrderID;
            FoTradeOrderEntity.FsreceiverAddress = FoTradeInfo.ReceiverAddress + sMobile;
            // FsPrice was produced by Price.ToString() under the current culture, and TryParse
            // reads it back under the same culture, so the round trip normally succeeds. For
            // example, a Price of 12.5 gives "12.5" and then 12.5m. On failure the price falls
            // back to 0.
            if (!decimal.TryParse(FoTradeOrderEntity.FsPrice, out dPrice))
            {
                dPrice = 0;
            }
            FoTradeOrderEntity.FdPrice = dPrice;
        }

        /// <summary>
        /// Null or empty input returns "". Otherwise single and double quotes, backslashes and the
        /// listed control characters are removed, and the result is trimmed. For example, "a'b\n "
        /// becomes "ab".
        /// </summary>
        string doReplace(string sStr)
        {
            if (string.IsNullOrEmpty(sStr))
            {
                return "";
            }

            // Each Replace removes every occurrence of its character, not just the first. Because
            // the removals run before Trim, whitespace they expose at the ends is trimmed too.
            sStr = sStr.Replace("'", "");
            sStr = sStr.Replace("\"", "");
            sStr = sStr.Replace("\\", "");
            sStr = sStr.Replace("\0", "");//Null   
            sStr = sStr.Replace("\a", "");//Alert
            sStr = sStr.Replace("\b", "");//BackSpace   
            sStr = sStr.Replace("\f", "");//Formfeed   
            sStr = sStr.Replace("\n", "");//NewLine   
            sStr = sStr.Replace("\r", "");//Return   
            sStr = sStr.Replace("\t", "");//Tab
            sStr = sStr.Replace("\v", "");//垂直制表符

            return sStr.Trim();

        }

        /// <summary>
        /// Cleans every listed string field of FoTradeOrderEntity in place with doReplace. Null
        /// fields, including ones that initTradeOrder never sets, such as FsAre, FsdoMsg and the
        /// sku and meal names, come out as "". Subclasses may override this method; doTopUpOrder
        /// calls it after filling the top-up fields, so those fields are cleaned as well.
        /// </summary>
        public virtual void doTradeOrderEntity()
        {
            if (string.IsNullOrEmpty(FoTradeOrderEntity.FsAlipayMsg))
            {
                FoTradeOrderEntity.FsAlipayMsg = "";
            }
            else
            {
                FoTradeOrderEntity.FsAlipayMsg = doReplace(FoTradeOrderEntity.FsAlipayMsg);
            }
            if (string.IsNullOrEmpty(FoTradeOrderEntity.FsAlipayNo))
            {
                FoTradeOrderEntity.FsAlipayNo = "";
            }
            else
            {
                FoTradeOrderEntity.FsAlipayNo = doReplace(FoTradeOrderEntity.FsAlipayNo);
            }
            if (string.IsNullOrEmpty(FoTradeOrderEntity.FsAre))
            {
                FoTradeOrderEntity.FsAre = "";
            }
            else
            {
                FoTradeOrderEntity.FsAre = doReplace(FoTradeOrderEntity.FsAre);
            }
            if (string.IsNullOrEmpty(FoTradeOrderEntity.FsbuyerAlipayNo))
            {
                FoTradeOrderEntity.FsbuyerAlipayNo = "";
            }
            else
            {
                FoTradeOrderEntity.FsbuyerAlipayNo = doReplace(FoTradeOrderEntity.FsbuyerAlipayNo);
            }
            if (string.IsNullOrEmpty(FoTradeOrderEntity.FsBuyerMessage))
            {
                FoTradeOrderEntity.FsBuyerMessage = "";
            }
            else
            {
                FoTradeOrderEntity.FsBuyerMessage = doReplace(FoTradeOrderEntity.FsBuyerMessage);
            }
            if (string.IsNullOrEmpty(FoTradeOrderEntity.FsBuyerNick))
            {
                FoTradeOrderEntity.FsBuyerNick = "";
            }
            else
            {
                FoTradeOrderEntity.FsBuyerNick = doReplace(FoTradeOrderEntity.FsBuyerNick);
            }
            if (string.IsNullOrEmpty(FoTradeOrderEntity.FsBuyerRemark))
            {
                FoTradeOrderEntity.FsBuyerRemark = "";
            }
            else
            {
                FoTradeOrderEntity.FsBuyerRemark = doReplace(FoTradeOrderEntity.FsBuyerRemark);
            }
            if (string.IsNullOrEmpty(FoTradeOrderEntity.FsdoMsg))
            {
                FoTradeOrderEntity.FsdoMsg = "";
            }
            else
            {
                FoTradeOrderEntity.FsdoMsg = doReplace(FoTradeOrderEntity.FsdoMsg);
            }
            if (string.IsNullOrEmpty(FoTradeOrderEntity.Fsitem_meal_name))
            {
                FoTradeOrderEntity.Fsitem_meal_name = "";
            }
            else
            {
                FoTradeOrderEntity.Fsitem_meal_name = doReplace(FoTradeOrderEntity.Fsitem_meal_name);
            }
            if (string.IsNullOrEmpty(FoTradeOrderEntity.FsOrderForShop))
            {
                FoTradeOrderEntity.FsOrderForShop = "";
            }
            else
            {
                FoTradeOrderEntity.FsOrderForShop = doReplace(FoTradeOrderEntity.FsOrderForShop);
            }
            if (string.IsNullOrEmpty(FoTradeOrderEntity.FsOrderNumber))
            {
                FoTradeOrderEntity.FsOrderNumber = "";
            }
            else
            {
                FoTradeOrderEntity.FsOrderNumber = doReplace(FoTradeOrderEntity.FsOrderNumber);
            }
            if (string.IsNullOrEmpty(FoTradeOrderEntity.FsOrderPayment))
            {
                FoTradeOrderEntity.FsOrderPayment = "";
            }
            else
            {
                FoTradeOrderEntity.FsOrderPayment = doReplace(FoTradeOrderEntity.FsOrderPayment);
            }
            if (string.IsNullOrEmpty(FoTradeOrderEntity.FsPayment))
            {
                FoTradeOrderEntity.FsPayment = "";
            }
            else
            {
                FoTradeOrderEntity.FsPayment = doReplace(FoTradeOrderEntity.FsPayment);
            }

            if (string.IsNullOrEmpty(FoTradeOrderEntity.FsPrice))
            {
                FoTradeOrderEntity.FsPrice = "";
            }
            else
            {
                FoTradeOrderEntity.FsPrice = doReplace(FoTradeOrderEntity.FsPrice);
            }
            if (string.IsNullOrEmpty(FoTradeOrderEntity.FsreceiverAddress))
            {
                FoTradeOrderEntity.FsreceiverAddress = "";
            }
            else
            {
                FoTradeOrderEntity.FsreceiverAddress = doReplace(FoTradeOrderEntity.FsreceiverAddress);
            }
            if (string.IsNullOrEmpty(FoTradeOrderEntity.FsreceiverPhone1))
            {
                FoTradeOrderEntity.FsreceiverPhone1 = "";
            }
            else
            {
                FoTradeOrderEntity.FsreceiverPhone1 = doReplace(FoTradeOrderEntity.FsreceiverPhone1);
            }
            if (string.IsNullOrEmpty(FoTradeOrderEntity.FsreceiverPhone2))
            {
                FoTradeOrderEntity.FsreceiverPhone2 = "";
            }
            else
            {
                FoTradeOrderEntity.FsreceiverPhone2 = doReplace(FoTradeOrderEntity.FsreceiverPhone2);
            }
            if (string.IsNullOrEmpty(FoTradeOrderEntity.FsSellernick))
            {
                FoTradeOrderEntity.FsSellernick = "";
            }
            else
            {
                FoTradeOrderEntity.FsSellernick = doReplace(FoTradeOrderEntity.FsSellernick);
            }
            if (string.IsNullOrEmpty(FoTradeOrderEntity.FsSellerRemark))
            {
                FoTradeOrderEntity.FsSellerRemark = "";
            }
            else
            {
                FoTradeOrderEntity.FsSellerRemark = doReplace(FoTradeOrderEntity.FsSellerRemark);
            }
            if (string.IsNullOrEmpty(FoTradeOrderEntity.Fssku_properties_name))
            {
                FoTradeOrderEntity.Fssku_properties_name = "";
            }
            else
            {
                FoTradeOrderEntity.Fssku_properties_name = doReplace(FoTradeOrderEntity.Fssku_properties_name);
            }
            if (string.IsNullOrEmpty(FoTradeOrderEntity.FsTitle))
            {
                FoTradeOrderEntity.FsTitle = "";
            }
            else
            {
                FoTradeOrderEntity.FsTitle = doReplace(FoTradeOrderEntity.FsTitle);
            }
            if (string.IsNullOrEmpty(FoTradeOrderEntity.FsToAccount))
            {
                FoTradeOrderEntity.FsToAccount = "";
            }
            else
            {
                FoTradeOrderEntity.FsToAccount = doReplace(FoTradeOrderEntity.FsToAccount);
            }
            if (string.IsNullOrEmpty(FoTradeOrderEntity.FsTopUpRemark))
            {
                FoTradeOrderEntity.FsTopUpRemark = "";
            }
            else
            {
                FoTradeOrderEntity.FsTopUpRemark = doReplace(FoTradeOrderEntity.FsTopUpRemark);
            }
            if (string.IsNullOrEmpty(FoTradeOrderEntity.FsToUpMobileNumber))
            {
                FoTradeOrderEntity.FsToUpMobileNumber = "";
            }
            else
            {
                FoTradeOrderEntity.FsToUpMobileNumber = doReplace(FoTradeOrderEntity.FsToUpMobileNumber);
            }
            if (string.IsNullOrEmpty(FoTradeOrderEntity.FsTradePrice))
            {
                FoTradeOrderEntity.FsTradePrice = "";
            }
            else
            {
                FoTradeOrderEntity.FsTradePrice = doReplace(FoTradeOrderEntity.FsTradePrice);
            }
            if (string.IsNullOrEmpty(FoTradeOrderEntity.FsTradeStatus))
            {
                FoTradeOrderEntity.FsTradeStatus = "";
            }
            else
            {
                FoTradeOrderEntity.FsTradeStatus = doReplace(FoTradeOrderEntity.FsTradeStatus);
            }
            if (string.IsNullOrEmpty(FoTradeOrderEntity.FsTradeTitle))
            {
                FoTradeOrderEntity.FsTradeTitle = "";
            }
            else
            {
                FoTradeOrderEntity.FsTradeTitle = doReplace(FoTradeOrderEntity.FsTradeTitle);
            }

        }

        /// <summary>
        /// Hook that execute calls before isRightOrder; the base version does nothing.
        /// </summary>
        public virtual void initClsVar()
        {

        }

        /// <summary>
        /// Gate used by execute. The base version accepts every order.
        /// </summary>
        public virtual bool isRightOrder()
        {
            return true;
        }

        /// <summary>
        /// Beeps only when all of these hold: a bound shop exists, its IsDeposit is not 1, a
        /// monitor setting is given, and that setting's IsTradingVoiceNotice has the value 1. Any
        /// exception raised inside is swallowed, so a failed beep never stops order handling.
        /// </summary>
        public void doMessageBeep(Shop_MonitorSettingEntity _oMonitorSettingEntity)
        {
            try
            {
                if (FoBindShopEntity != null)
                {
                    if (FoBindShopEntity.IsDeposit != 1 && null != _oMonitorSettingEntity)
                    {
                        if (null != _oMonitorSettingEntity.IsTradingVoiceNotice)
                        {
                            if (_oMonitorSettingEntity.IsTradingVoiceNotice.Value == 1)
                            {
                                WinApi.MessageBeep(0); 	//播放系统默认音  		
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Template run: initClsVar must come first, because subclass checks read what it sets. The
        /// result is exactly the outcome of isRightOrder.
        /// </summary>
        public virtual bool execute()
        {
            initClsVar();
            if (isRightOrder())
            {
                return true;
            }
            return false;
        }

    }

    /// <summary>
    /// Handles orders eligible for automatic top-up. FsTitle and FsToAccount on this class are
    /// separate from the same-named fields on FoTradeOrderEntity.
    /// </summary>
    public class doAutoTopUpOrder : doOrderBase
    {
        public Shop_MonitorSettingEntity FoMonitorSettingEntity;
        public Shop_MonitorSettingForShopTypeEntity FoMonitorSettingForShopTypeEntity;
        string _sTitle;
        string _sToAccount;



        public string FsTitle
        {
            get
            {
                return _sTitle;
            }
            set
            {
                _sTitle = value;
            }
        }
        public string FsToAccount
        {
            get
            {
                return _sToAccount;
            }
            set
            {
                _sToAccount = value;
            }
        }

        /// <summary>
        /// The Paipai.Shop argument named _oShopControl is passed to the first base constructor, so
        /// it ends up in _oPaiPaiForAPI rather than in the _oShopControl field.
        /// </summary>
        public doAutoTopUpOrder(Shop_MonitorSettingEntity oMonitorSettingEntity, Platform_BindShopEntity oBindShopEntity, Shop_MonitorSettingForShopTypeEntity oMonitorSettingForShopTypeEntity, PlatForm_BalanceEntity oBalanceEntity, Sys_UserEntity oUserEntity, PlatForm_informationEntity oInformationEntity,
                                string sTradePassword, TradeInfo oTradeInfo, OrderInfo oOrderInfo, APIForWebStation.Paipai.Shop _oShopControl, int iShopTypeID)
            : base(oBalanceEntity, oUserEntity, oInformationEntity, oBindShopEntity, sTradePassword, oTradeInfo, oOrderInfo, _oShopControl, iShopTypeID)
        {
            FoMonitorSettingEntity = oMonitorSettingEntity;
            FoMonitorSettingForShopTypeEntity = oMonitorSettingForShopTypeEntity;
        }

        /// <summary>
        /// 充值
        /// </summary>
        public bool doTopUpOrder()
        {
            // Flow: optional beep, fill and clean the top-up fields, ship the order through
            // Consign with retries, then report either doAutoTopUp or doAutoTopUpSendError to
            // FoWebService.
            bool boRe = true;
            string sSendMsg = "";
            int iTradeLogID = 0;
            doMessageBeep(FoMonitorSettingEntity);
            // Set before any call is made, so the entity carries this flag to both doAutoTopUp and
            // doAutoTopUpSendError.
            FoTradeOrderEntity.FbolDoSucFlag = true;
            FoTradeOrderEntity.FsToAccount = FoTradeOrderEntity.FsBuyerNick;
            // FsBuyerMessage already carries the suffix added in initTradeOrder, so the
            // mobile-number field receives the buyer message plus that text.
            FoTradeOrderEntity.FsToUpMobileNumber = FoTradeOrderEntity.FsBuyerMessage;
            // MobileTopupChannel is nullable, and .Value throws InvalidOperationException when no
            // channel is configured, which stops the method before anything is shipped.
            FoTradeOrderEntity.FiTopUpchannel = FoMonitorSettingEntity.MobileTopupChannel.Value;
            // Must run after the three assignments above so the account and mobile fields are
            // cleaned as well.
            doTradeOrderEntity();

            if (string.IsNullOrEmpty(FoTradeOrderEntity.FsreceiverAddress))
            {
                FoTradeOrderEntity.FsreceiverAddress = FoTradeOrderEntity.FsBuyerMessage;
            }
            // The same text is sent with Consign on success, and it becomes the tail of the error
            // message on failure.
            sSendMsg = string.Format("星辰充值系统充值成功 账号:{0}", FoTradeOrderEntity.FsToAccount);
            GardeLinService.APIResult _oAPIResult;
            // After an exception from this first call one more call is made at once, and that
            // call's result is kept.
            try
            {
                boRe = _oPaiPaiForAPI.Consign(FoOrderInfo.OrderID, FoOrderInfo.SellerID, null, sSendMsg);
            }
            catch
            {
                try
                {
                    boRe = _oPaiPaiForAPI.Consign(FoOrderInfo.OrderID, FoOrderInfo.SellerID, null, sSendMsg);
                }
                catch (Exception)
                {
                    boRe = false;
                }
            }
            int i = 0;
            // The loop runs only when the first pair of Consign calls ended with false or threw
            // twice. It makes up to five more calls and stops at the first true, so Consign is
            // called at most seven times. For example, if the first call throws, the second
            // returns false and the third returns true, the order ships on the third call.
            if (!boRe)
            {
                for (i = 0; i < 5; i++)
                {
                    try
                    {
                        boRe = _oPaiPaiForAPI.Consign(FoOrderInfo.OrderID, FoOrderInfo.SellerID, null, sSendMsg);
                        if (boRe)
                        {
                            break;
                        }
                    }
                    catch
                    {
                        boRe = false;
                    }
                }
            }
            // doAutoTopUp gets the trade password and can update iTradeLogID through ref. Its
            // boolean result becomes the return value of this method.
            if (boRe)
            {
                boRe = FoWebService.doAutoTopUp(FoUserEntity.ID.ToString(), FoUserEntity.SessionID,
                                    FoInformationEntity.ID.ToString(),
                                    FsTradePassword, FiShopTypeID.ToString(), FoTradeOrderEntity, ref iTradeLogID, out _oAPIResult);

                return boRe;
            }
            else
            {
                // On this path iTradeLogID is still 0, because only doAutoTopUp assigns it, and
                // the count sent is always 1.
                int iCount = 1;
                sSendMsg = "发货失败," + sSendMsg;
                boRe = FoWebService.doAutoTopUpSendError(FoUserEntity.ID.ToString(), FoUserEntity.SessionID,
                                    FoInformationEntity.ID.ToString(), FiShopTypeID.ToString(), FoTradeOrderEntity, iCount, iTradeLogID, sSendMsg);

                // Returns true whatever doAutoTopUpSendError returned, so callers see true here
                // even though shipping failed.
                return true;
            }

        }

        /// <summary>
        /// FoTradeOrderEntity already exists here, because every constructor calls initTradeOrder
        /// before an instance can reach execute.
        /// </summary>
        public override void initClsVar()
        {
            FsTitle = FoOrderInfo.Title;
            // Takes the buyer message with its appended suffix, not the buyer ID that doTopUpOrder
            // later copies into the entity's FsToAccount.
            FsToAccount = FoTradeOrderEntity.FsBuyerMessage;
        }

        /// <summary>
        /// Checks run in order: setting present, buyer not on the blacklist, title contains the
        /// AutoSendKey. The first failure writes FsMsg and returns false.
        /// </summary>
        public override bool isRightOrder()
        {
            FsMsg = "";
            if (null == FoMonitorSettingForShopTypeEntity)
            {
                FsMsg = "用户没有配置自动加款的相关信息！";
                return false;
            }
            // The buyer ID is compared with each account of the blacklist.
            if (ShopOrderMonitor.isInBlackAccountList(FoMonitorSettingForShopTypeEntity.BlackAccountList, FoOrderInfo.BuyerID))
            {
                FsMsg = string.Format("当前定单账户（{0}）已在黑名单，不能自动充值！", FoOrderInfo.BuyerID);
                return false;
            }

            // FsTitle must be non-null before IndexOf runs, so initClsVar has to run first with a
            // non-null order title. IndexOf(string) matches using the current culture. For
            // example, the key "X" in the title "abc X" is found at index 4, so the order passes.
            if (string.IsNullOrEmpty(FoMonitorSettingForShopTypeEntity.AutoSendKey) || FoMonitorSettingForShopTypeEntity.AutoSendKey.Trim() == "" || FsTitle.IndexOf(FoMonitorSettingForShopTypeEntity.AutoSendKey) < 0)
            {
                FsMsg = string.Format("当前定单不是自动充值定单({0})！", FsTitle);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Unlike the base version, this calls doTopUpOrder and returns true without looking at its
        /// result, so true means the order passed the checks, not that the top-up succeeded.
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
