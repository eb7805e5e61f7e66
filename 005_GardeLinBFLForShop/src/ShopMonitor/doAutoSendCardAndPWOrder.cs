/*
 * Handles one marketplace order that is fulfilled by sending a card number and password to the
 * buyer. execute copies the order title, then isRightOrder requires the monitor keyword in that
 * title, and isRightType picks a card category whose keyword also appears there.
 * doSendCardAndPWOrder takes one available card of that category under a static lock and marks it
 * used. It then consigns the order with a message holding the card details, retrying once if the
 * call throws. The result goes to the trade order entity and to one of two callbacks, and a failed
 * consign puts the card back as available.
 */
#region
using System;
using System.Data;
using GardeLin.BFLForClient.GardeLinService;
using GardeLin.BFLForClient.ShopMonitor;
using GardeLin.BFLForShop.Delegate;
using GardeLin.APIForWebStation;
using GardeLin.APIForWebStation.Paipai;
#endregion
namespace GardeLin.BFLForShop.ShopMonitor
{
    /// <summary>
    /// 自动发送卡密定单
    /// </summary>
    public class doAutoSendCardAndPWOrder : doOrderBase
    {
        #region
        /// <summary>
        /// 监控设置
        /// </summary>
        public Shop_MonitorSettingEntity FoMonitorSettingEntity;
        /// <summary>
        /// 卡密面值集合
        /// </summary>
        public string[,] aryValue = { { "10元", "10" }, { "20元", "20" }, { "30元", "30" } };

        /// <summary>
        /// Backs FdValue and starts at 0.
        /// </summary>
        private decimal _dValue;
        /// <summary>
        /// 交易定单标题
        /// </summary>
        private string _sTitle;
        /// <summary>
        /// 买家账户
        /// </summary>
        private string _sToAccount;
        /// <summary>
        /// 发送卡密的分类
        /// </summary>
        private string _sAutoSendCardType;
        /// <summary>
        /// 发送卡密分类的集合
        /// </summary>
        private DataTable _oSendCardType;
        /// <summary>
        /// 卡号密码
        /// </summary>
        private string _sCardPassword;
        /// <summary>
        /// 账户
        /// </summary>
        private string _sAccount;
        /// <summary>
        /// 导入时间
        /// </summary>
        private string _sExportTime;
        /// <summary>
        /// 取卡并标记的同步对象
        /// </summary>
        private static readonly object _oCardLock = new object();

        /// <summary>
        /// FoMonitorSettingForShopTypeEntity
        /// </summary>
        public Shop_MonitorSettingForShopTypeEntity FoMonitorSettingForShopTypeEntity;
        #endregion
        #region

        #region Class Construction
        /// <summary>
        /// 构造函数
        /// </summary> 
        public doAutoSendCardAndPWOrder(Shop_MonitorSettingEntity oMonitorSettingEntity,
            Platform_BindShopEntity oBindShopEntity, Shop_MonitorSettingForShopTypeEntity oMonitorSettingForShopTypeEntity, PlatForm_BalanceEntity oBalanceEntity,
            Sys_UserEntity oUserEntity, PlatForm_informationEntity oInformationEntity
            , string sTradePassword, TradeInfo oTradeInfo, OrderInfo oOrderInfo, APIForWebStation.Paipai.Shop oShopControl, int iShopTypeID, GetCardType _GetCardTypeCallBack,
            GetCardList _GetCardListCallBack, SaveCardList _SaveCardListCallBack, doConsignForAutoSendCardAndPassword _doConsignForAutoSendCardAndPasswordCallback
             , doAutoSendCardAndPassword _doAutoSendCardAndPasswordCallback)
            : base(oBalanceEntity, oUserEntity, oInformationEntity, oBindShopEntity
            , sTradePassword, oTradeInfo, oOrderInfo, oShopControl, iShopTypeID)
        {
            // The settings and all five callbacks are stored without a null check; later methods
            // call them unconditionally, so each must be supplied before execute runs.
            FoMonitorSettingEntity = oMonitorSettingEntity;
            FoMonitorSettingForShopTypeEntity = oMonitorSettingForShopTypeEntity;
            GetCardTypeCallBack = _GetCardTypeCallBack;
            GetCardListCallBack = _GetCardListCallBack;
            SaveCardListCallBack = _SaveCardListCallBack;
            doConsignForAutoSendCardAndPasswordCallback = _doConsignForAutoSendCardAndPasswordCallback;
              doAutoSendCardAndPasswordCallback = _doAutoSendCardAndPasswordCallback;
        }
        #endregion

        #region Class Property
        /// <summary>
        /// 委托获取卡密分类
        /// </summary>
        public GetCardType GetCardTypeCallBack;
        /// <summary>
        /// 委托获取卡号密码
        /// </summary>
        public GetCardList GetCardListCallBack;
        /// <summary>
        /// SaveCardListCallBack
        /// </summary>
        public SaveCardList SaveCardListCallBack;
        /// <summary>
        /// doConsignForAutoSendCardAndPasswordCallback
        /// </summary>
        public doConsignForAutoSendCardAndPassword doConsignForAutoSendCardAndPasswordCallback;
        /// <summary>
        /// 委托自动发货
        /// </summary>
        public doAutoSendCardAndPassword doAutoSendCardAndPasswordCallback;
        /// <summary>
        /// 面值
        /// </summary>
        public decimal FdValue
        {
            get
            {
                return _dValue;
            }
            set
            {
                _dValue = value;
            }
        }
        /// <summary>
        /// 定单标题
        /// </summary>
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
        /// <summary>
        /// 买家账户
        /// </summary>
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
        /// 自动发送卡密的分类
        /// </summary>
        public string FsAutoSendCardType
        {
            get
            {
                return _sAutoSendCardType;
            }
            set
            {
                _sAutoSendCardType = value;
            }
        }
        /// <summary>
        /// 要发送卡密的分类
        /// </summary>
        public DataTable FoSendCardType
        {
            get
            {
                return _oSendCardType;
            }
            set
            {
                _oSendCardType = value;
            }
        }
        /// <summary>
        /// 卡密
        /// </summary>
        public string FsCardPassword
        {
            get
            {
                return _sCardPassword;
            }
            set
            {
                _sCardPassword = value;
            }
        }
        /// <summary>
        /// 账户
        /// </summary>
        public string FsAccount
        {
            get
            {
                return _sAccount;
            }
            set
            {
                _sAccount = value;
            }
        }
        /// <summary>
        /// 导入时间
        /// </summary>
        public string FsExportTime
        {
            get
            {
                return _sExportTime;
            }
            set
            {
                _sExportTime = value;
            }
        }
        #endregion

        #region Class Method
        /// <summary>
        /// 自动发货前的数据处理
        /// </summary>
        public bool doDbForAutoSendCard()
        {
            DataTable oData;

            // Cleared first so that, when no card is found, blank values rather than an earlier
            // card's details reach the order remarks.
            FsCardPassword = "";
            FsAccount = "";
            // _oCardLock is static, so every instance in this process shares it; reading the first
            // available card and marking it used both happen inside it, so two orders cannot take
            // the same row between the read and the mark.
            lock (_oCardLock)
            {
                // Asks for cards of the chosen category that belong to this user's EMailADAccount
                // and carry the 待用 status; only row 0 of the result is used.
                oData = GetCardListCallBack(FoUserEntity.EMailADAccount, FsAutoSendCardType, "待用");
                if (oData != null && oData.Rows.Count > 0)
                {
                    // The result must have ExportTime, CardPass and Account columns, because a
                    // DataRow lookup by a missing column name throws; a DBNull value becomes empty
                    // text through ToString.
                    FsExportTime = oData.Rows[0]["ExportTime"].ToString();
                    FsCardPassword = oData.Rows[0]["CardPass"].ToString();
                    FsAccount = oData.Rows[0]["Account"].ToString();
                    // Marks the card 已使用 before the consign call, so the card stays reserved while
                    // sending; doSendCardAndPWOrder sets it back to 待用 if the consign fails.
                    SaveCardListCallBack(FsAccount, FsCardPassword,FsExportTime,"已使用", FsAutoSendCardType, FoUserEntity.EMailADAccount);
                    return true;
                }
            }
            // Reached when the lookup returns null or no rows; the message names the category and
            // the monitor keyword.
            FsMsg = string.Format("系统中没有已经设置了的可用卡密！（分类:{0},关键字:{1}）",this.FsAutoSendCardType,this.FoMonitorSettingEntity.AutoSendCardKeyWord);
            return false;
        }

        /// <summary>
        /// 卡密发送
        /// </summary>
        public bool doSendCardAndPWOrder()
        {
            bool bResult = false;
            string sTemp = "";
            int iConsignWay = 0;

            // The remarks are set whether or not a card was found, so on a miss they receive the
            // blank values.
            bResult = doDbForAutoSendCard();
            FoTradeOrderEntity.FsBuyerRemark = FsCardPassword;
            FoTradeOrderEntity.FsSellerRemark = FsAccount;
            // With no card, nothing is sent and no callback runs; the method returns false with
            // the FsMsg from doDbForAutoSendCard.
            if (bResult)
            {
                doMessageBeep(FoMonitorSettingEntity);
                sTemp = string.Format("云帆自动卡密发送 卡号:{0} 密码：{1}", FsAccount,FsCardPassword);

                // An exception from the first Consign triggers exactly one retry with the same
                // arguments, and a second exception yields false; a plain false return is not
                // retried.
                try
                {
                    bResult = _oPaiPaiForAPI.Consign(FoOrderInfo.OrderID, FoOrderInfo.SellerID, null,
                                            sTemp);
                }
                catch
                {
                    try
                    {
                        bResult = _oPaiPaiForAPI.Consign(FoOrderInfo.OrderID, FoOrderInfo.SellerID, null,
                                                sTemp);
                    }
                    catch (Exception e)
                    {
                        string s = e.Message.ToString();
                        bResult = false;
                    }
                }
                // These fields and doTradeOrderEntity are applied before the outcome branch, so
                // the trade order entity gets the card details on both success and failure.
                FoTradeOrderEntity.FsToAccount = FsAccount;
                FoTradeOrderEntity.FsToUpMobileNumber = FsCardPassword;
                doTradeOrderEntity();
                if (!bResult)
                {
                    // Returns the card to 待用 so a later order can take it, then reports the
                    // failure with a status of 0; FoUserEntity.ID.Value throws if the user ID is
                    // unset.
                    SaveCardListCallBack(FsAccount, FsCardPassword, FsExportTime, "待用",FsAutoSendCardType, FoUserEntity.EMailADAccount);
                    FsMsg = "失败！有可能是您没有设置可用自动发货的上密或卡密已用完";
                    bResult = false;
                    doConsignForAutoSendCardAndPasswordCallback(FoUserEntity.ID.Value.ToString(), FoUserEntity.SessionID, FoInformationEntity.ID.ToString(), FiShopTypeID.ToString(),
                    FsTradePassword, 0, FoTradeOrderEntity, iConsignWay,FsMsg);
                }
                else
                {
                    APIResult apiResult;
                    // This path uses ID.ToString, which gives empty text instead of throwing when
                    // the user ID is unset; the callback may change iConsignWay through its ref
                    // argument.
                    doAutoSendCardAndPasswordCallback(FoUserEntity.ID.ToString(), FoUserEntity.SessionID.ToString(), FoInformationEntity.ID.ToString(), FiShopTypeID.ToString(), FsTradePassword,
                                FoTradeOrderEntity, ref iConsignWay, out apiResult);
                }
            }
            // True only when a card was taken and Consign returned true.
            return bResult;
        }

        /// <summary>
        /// 是否设置了卡密分类
        /// </summary>
        public bool isRightType()
        {
            string sKeyWord = "";
            // A table fetched once, even an empty one, is kept for later calls on this instance;
            // only a null result causes a fresh fetch next time.
            FoSendCardType = FoSendCardType == null ? GetCardTypeCallBack(FoUserEntity.EMailADAccount) : FoSendCardType;
            if (FoSendCardType == null || FoSendCardType.Rows.Count < 1)
            {
                FsMsg = "当前没有设置卡密自动发送的分类，不可行发送！";
                return false;
            }
            // Rows are checked in order, and the first non-blank keyword found in the title wins.
            // With keywords "", "card", "game" and title "game card 30", "card" is chosen even
            // though "game" also matches. The keyword is trimmed only for the blank test, so any
            // spaces around it must appear in the title.
            for (int i = 0; i < FoSendCardType.Rows.Count; i++)
            {
                sKeyWord = FoSendCardType.Rows[i]["Keyword"].ToString();
                if (sKeyWord.Trim() != "" && FsTitle.IndexOf(sKeyWord) >= 0)
                {
                    FsAutoSendCardType = sKeyWord;
                    return true;
                }
            }
            // No FsMsg is set here; execute writes its own message when the order is rejected.
            return false;
        }

        /// <summary>
        /// initClsVar
        /// </summary>
        public override void initClsVar()
        {
            // Must run before isRightOrder, because both checks search FsTitle and a null title
            // would throw there.
            FsTitle = FoOrderInfo.Title;
        }

        /// <summary>
        /// 是否自动发卡的定单
        /// </summary>
        public override bool isRightOrder()
        {
            FsMsg = "";
            // A null or blank keyword rejects every order; otherwise the trimmed keyword must
            // occur in the title.
            if (string.IsNullOrEmpty(FoMonitorSettingEntity.AutoSendCardKeyWord) || FoMonitorSettingEntity.AutoSendCardKeyWord.Trim() == ""
                || FsTitle.IndexOf(FoMonitorSettingEntity.AutoSendCardKeyWord.Trim()) < 0)
            {
                FsMsg = string.Format("当前定单不包括自动发送卡密的关键字({0}),不是自动发送卡密定单",FoMonitorSettingEntity.AutoSendCardKeyWord);
                return false;
            }
            if (isRightType())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 执行
        /// </summary>
        public override bool execute()
        {
            initClsVar();
            if (isRightOrder())
            {
                // Cleared so that FsMsg afterwards holds only what the send step writes.
                FsMsg = "";
                doSendCardAndPWOrder();
                // True means the order matched, not that the card was delivered; the send result
                // is left in FsMsg and the callbacks.
                return true;
            }
            FsMsg = string.Format("当前定单（{0}）不是自动存款定单！", FoOrderInfo.Title);
            return false;
        }
        #endregion
        #endregion
    }
}
