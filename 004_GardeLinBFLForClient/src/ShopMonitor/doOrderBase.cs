/*
 * Builds the shared state for handling one shop order: the constructors store the caller's
 * balance, user, platform, bound-shop, password, order and shop-control objects, then immediately
 * translate the Order into a TradeOrderEntity through initTradeOrder. doTradeOrderEntity later
 * normalises that entity's text fields, turning null into empty strings and stripping quotes,
 * backslashes and control characters. execute runs the overridable initClsVar and isRightOrder
 * hooks in that order and returns the check's result, which the base class always makes true.
 * doMessageBeep separately beeps when the bound shop and the monitor settings allow it.
 */
using System;
using GardeLin.Shop;
using GardeLin.BFLForClient.GardeLinService;

namespace GardeLin.BFLForClient.ShopMonitor
{
    /// <summary>
    /// The virtual members doTradeOrderEntity, initClsVar, isRightOrder and execute can be
    /// overridden by subclasses; initTradeOrder and doMessageBeep cannot.
    /// </summary>
    public class doOrderBase : BFLBaseCls
    {
        public PlatForm_BalanceEntity FoBalanceEntity;
        public Sys_UserEntity FoUserEntity;
        public PlatForm_informationEntity FoInformationEntity;
        /// <summary>
        /// initTradeOrder reads Number, Buyer, Title, OrderID, Payment and Price from this
        /// unconditionally, so it must be non-null at construction.
        /// </summary>
        public Order FoOrderInfo;
        private string _sMsg = "";
        /// <summary>
        /// Built from FoOrderInfo by initTradeOrder in either constructor and cleaned in place by
        /// doTradeOrderEntity; each call to initTradeOrder replaces it with a fresh instance.
        /// </summary>
        public TradeOrderEntity FoTradeOrderEntity;
        private string _sTradePassword;
        private int _iShopTypeID;
        public Platform_BindShopEntity FoBindShopEntity;

        #region 属性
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
            get { return _iShopTypeID; }
            set { _iShopTypeID = value; }
        }

        #endregion 属性

        #region ShopControl
        /// <summary>
        /// 店铺操作接口
        /// </summary>
        public ShopControl _oShopControl;
        #endregion ShopControl

        /// <summary>
        /// Passes no web service to the base constructor, unlike the overload below. FoOrderInfo
        /// and _oShopControl must be assigned before initTradeOrder runs, because that method
        /// dereferences both.
        /// </summary>
        public doOrderBase(PlatForm_BalanceEntity oBalanceEntity, Sys_UserEntity oUserEntity, PlatForm_informationEntity oInformationEntity, Platform_BindShopEntity oBindShopEntity, string sTradePassword, Order oTradeOrder, ShopControl oShopControl, int iShoptypeID)
        {
            this.FoBalanceEntity = oBalanceEntity;
            this.FoUserEntity = oUserEntity;
            this.FoInformationEntity = oInformationEntity;
            this.FoOrderInfo = oTradeOrder;
            this.FsTradePassword = sTradePassword;
            this.FiShopTypeID = iShoptypeID;
            this.FoBindShopEntity = oBindShopEntity;
            this._oShopControl = oShopControl;
            // Runs during base construction, so it finishes before any subclass constructor body.
            // A subclass that later changes FoOrderInfo must call initTradeOrder again to rebuild
            // the entity.
            initTradeOrder();
        }

        /// <summary>
        /// Same as the overload above, except that oWebService is handed to the base class.
        /// </summary>
        public doOrderBase(PlatForm_BalanceEntity oBalanceEntity, Sys_UserEntity oUserEntity, PlatForm_informationEntity oInformationEntity, Platform_BindShopEntity oBindShopEntity, string sTradePassword, Order oTradeOrder, ShopControl oShopControl, GardeLinService.Service oWebService, int iShoptypeID)
            : base(oWebService)
        {
            this.FoBalanceEntity = oBalanceEntity;
            this.FoUserEntity = oUserEntity;
            this.FoInformationEntity = oInformationEntity;
            this.FoOrderInfo = oTradeOrder;
            this.FiShopTypeID = iShoptypeID;
            this._oShopControl = oShopControl;
            this.FoBindShopEntity = oBindShopEntity;
            this.FsTradePassword = sTradePassword;
            initTradeOrder();
        }

        #region 初始化TradeOrderEntity
        /// <summary>
        /// 初始化TradeOrderEntity
        /// </summary>
        public void initTradeOrder()
        {
            // Stays 0 when FsPrice can't be parsed.
            decimal fdPrice = 0;
            // The logistics lookup may return null. The buyer message and receiver address then
            // fall back to empty strings below.
            Logistics oLogistics = _oShopControl.GetLogistics(FoOrderInfo);
            FoTradeOrderEntity = new TradeOrderEntity();
            // Convert.ToInt32 throws when Number can't become an Int32, for example non-numeric
            // text or a value out of range. Nothing here catches it, so construction fails.
            FoTradeOrderEntity.FiGoodNum = Convert.ToInt32(FoOrderInfo.Number);
            FoTradeOrderEntity.FiNum = Convert.ToInt32(FoOrderInfo.Number);
            FoTradeOrderEntity.FsAlipayMsg = "";
            FoTradeOrderEntity.FsAlipayNo = "";
            FoTradeOrderEntity.FsbuyerAlipayNo = "";
            FoTradeOrderEntity.FsBuyerNick = FoOrderInfo.Buyer;
            FoTradeOrderEntity.FsBuyerRemark = FoOrderInfo.Title;
            FoTradeOrderEntity.FsBuyerMessage = (oLogistics != null) ? oLogistics.BuyerMessage : "";
            FoTradeOrderEntity.FsOrderNumber = FoOrderInfo.OrderID;
            FoTradeOrderEntity.FsOrderPayment = FoOrderInfo.Payment.ToString();
            FoTradeOrderEntity.FsPayment = FoOrderInfo.Payment.ToString();
            // Stamped with the local date at construction rather than taken from the order. Month
            // and day are not zero-padded, so month 3, day 5 ends in "-3-5".
            FoTradeOrderEntity.FsPayTime = string.Format("{0}-{1}-{2}", System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day);
            FoTradeOrderEntity.FsPrice = FoOrderInfo.Price.ToString();
            // The seller nickname comes from the shop control's user name, not from the order.
            FoTradeOrderEntity.FsSellernick = _oShopControl.UserName;
            FoTradeOrderEntity.FsSellerRemark = "";
            FoTradeOrderEntity.FsTitle = FoOrderInfo.Title;
            FoTradeOrderEntity.FsTradePrice = FoOrderInfo.Payment.ToString();
            FoTradeOrderEntity.FsTradeStatus = "";
            FoTradeOrderEntity.FsTradeTitle = FoOrderInfo.Title;
            FoTradeOrderEntity.FiNum = Convert.ToInt32(FoOrderInfo.Number);
            FoTradeOrderEntity.FsOrderForShop = FoOrderInfo.OrderID;
            FoTradeOrderEntity.FsreceiverAddress = (oLogistics != null) ? oLogistics.ReceiveAddress : "";
            // Parses back the Price text set above, e.g. "12.50" gives 12.50. Text that doesn't
            // parse leaves 0.
            if (!decimal.TryParse(FoTradeOrderEntity.FsPrice, out fdPrice))
            {
                fdPrice = 0;
            }
            // Fixed here. doTradeOrderEntity later rewrites FsPrice but never updates FdPrice.
            FoTradeOrderEntity.FdPrice = fdPrice;
        }
        #endregion

        /// <summary>
        /// Strips single and double quotes, backslashes, and the characters NUL, bell, backspace,
        /// form feed, newline, carriage return, tab and vertical tab wherever they appear, then
        /// trims outer whitespace; null or empty input yields "". Example: "a'b\n " becomes "ab\n "
        /// after the quote goes, "ab " after the newline goes, and "ab" after the trim.
        /// </summary>
        private string doReplace(string sStr)
        {
            if (string.IsNullOrEmpty(sStr))
            {
                return "";
            }
            sStr = sStr.Replace("\'", "");
            sStr = sStr.Replace("\"", "");
            sStr = sStr.Replace("\\", "");
            sStr = sStr.Replace("\0", "");
            sStr = sStr.Replace("\a", "");
            sStr = sStr.Replace("\b", "");
            sStr = sStr.Replace("\f", "");
            sStr = sStr.Replace("\n", "");
            sStr = sStr.Replace("\r", "");
            sStr = sStr.Replace("\t", "");
            sStr = sStr.Replace("\v", "");

            return sStr.Trim();
        }

        /// <summary>
        /// 校正TradeOrderEntity属性, 如果出现null复制属性,则修改为""
        /// </summary>
        public virtual void doTradeOrderEntity()
        {
            // Every field below follows one rule: null or empty becomes "", and anything else
            // passes through doReplace, so none of them is null afterwards. FsPayTime, FdPrice,
            // FiNum and FiGoodNum are not touched. FoTradeOrderEntity must already exist, which
            // the constructors ensure.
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
            // initTradeOrder doesn't fill FsAre, so it only holds text if a subclass or the entity
            // itself supplies it.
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
            // A numeric string such as "12.50" comes through unchanged, since digits and the
            // decimal point are never removed.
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
                // Embedded line breaks and tabs are removed without a replacement, so
                // "Line1\nLine2" becomes "Line1Line2".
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
        /// 初始化本类变量信息
        /// </summary>
        public virtual void initClsVar()
        { 
        }
        /// <summary>
        /// 验证待处理的订单是否符合要求
        /// </summary>
        public virtual bool isRightOrder()
        {
            // The base check accepts every order, so execute returns whatever an override decides.
            return true;
        }
        /// <summary>
        /// 订单提示音
        /// </summary>
        public void doMessageBeep(Shop_MonitorSettingEntity _oMonitorSettingEntity)
        {
            // Beeps only when all of these hold: a bound shop is present, its IsDeposit is not 1,
            // monitor settings are supplied, and IsTradingVoiceNotice has the value 1. Any other
            // combination, including null arguments, stays silent.
            try
            {
                if (FoBindShopEntity != null)
                {
                    // A null IsDeposit counts as not 1, so a shop without that value still
                    // qualifies.
                    if ((FoBindShopEntity.IsDeposit != 1) || (FoBindShopEntity.IsDeposit == null))
                    {
                        if (_oMonitorSettingEntity != null)
                        {
                            if (_oMonitorSettingEntity.IsTradingVoiceNotice != null)
                            {
                                if (_oMonitorSettingEntity.IsTradingVoiceNotice.Value == 1)
                                {
                                    // Any exception from the beep call or the property reads is
                                    // swallowed by the empty catch, so a failed notice never
                                    // interrupts the caller.
                                    WinApi.MessageBeep(0);
                                }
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
        /// Calls initClsVar first, so that an overriding isRightOrder can use whatever it sets,
        /// then returns the order check's result. It calls neither doTradeOrderEntity nor
        /// doMessageBeep; the caller or an override must invoke those.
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
}
