using System;

namespace GardeLin.BFLForClient.GardeLinService
{
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class PlatForm_BalanceEntity : EntityBase
    {

        private System.Nullable<int> platFormIDField;

        private System.Nullable<decimal> totalForRevenueField;

        private System.Nullable<decimal> totalForExpendField;

        private System.Nullable<decimal> countlForTopUpField;

        private System.Nullable<int> countForBuyField;

        private System.Nullable<int> countForSellField;

        private System.Nullable<decimal> balanceField;

        private System.Nullable<decimal> bakBalanceField;

        private System.Nullable<decimal> bakBalanceForOrderField;

        private System.Nullable<decimal> integralBalanceField;

        private System.Nullable<int> isSendMsgField;

        private System.Nullable<int> sendMsgCountField;

        private System.Nullable<System.DateTime> sendMsgDateField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> PlatFormID
        {
            get
            {
                return this.platFormIDField;
            }
            set
            {
                this.platFormIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> TotalForRevenue
        {
            get
            {
                return this.totalForRevenueField;
            }
            set
            {
                this.totalForRevenueField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> TotalForExpend
        {
            get
            {
                return this.totalForExpendField;
            }
            set
            {
                this.totalForExpendField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> CountlForTopUp
        {
            get
            {
                return this.countlForTopUpField;
            }
            set
            {
                this.countlForTopUpField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> CountForBuy
        {
            get
            {
                return this.countForBuyField;
            }
            set
            {
                this.countForBuyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> CountForSell
        {
            get
            {
                return this.countForSellField;
            }
            set
            {
                this.countForSellField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> Balance
        {
            get
            {
                return this.balanceField;
            }
            set
            {
                this.balanceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> BakBalance
        {
            get
            {
                return this.bakBalanceField;
            }
            set
            {
                this.bakBalanceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> BakBalanceForOrder
        {
            get
            {
                return this.bakBalanceForOrderField;
            }
            set
            {
                this.bakBalanceForOrderField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> IntegralBalance
        {
            get
            {
                return this.integralBalanceField;
            }
            set
            {
                this.integralBalanceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> IsSendMsg
        {
            get
            {
                return this.isSendMsgField;
            }
            set
            {
                this.isSendMsgField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> SendMsgCount
        {
            get
            {
                return this.sendMsgCountField;
            }
            set
            {
                this.sendMsgCountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> SendMsgDate
        {
            get
            {
                return this.sendMsgDateField;
            }
            set
            {
                this.sendMsgDateField = value;
            }
        }
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class TradeOrderEntity
    {

        private string fsSellernickField;

        private string fsBuyerNickField;

        private string fsAlipayMsgField;

        private string fsTradeTitleField;

        private string fsTradePriceField;

        private int fiGoodNumField;

        private string fsAlipayNoField;

        private string fsPaymentField;

        private string fsTradeStatusField;

        private string fsBuyerRemarkField;

        private string fsBuyerMessageField;

        private string fsSellerRemarkField;

        private string fsPayTimeField;

        private string fsbuyerAlipayNoField;

        private string fsOrderPaymentField;

        private int fiNumField;

        private string fsTitleField;

        private string fsPriceField;

        private string fsOrderNumberField;

        private bool fbolDoSucFlagField;

        private string fsdoMsgField;

        private decimal fdAmountField;

        private decimal fdPriceField;

        private int fiQtyField;

        private string fsToAccountField;

        private string fsToUpMobileNumberField;

        private string fsAreField;

        private string fsTopUpRemarkField;

        private int fiTopUpchannelField;

        private string fsreceiverAddressField;

        private string fsreceiverPhone1Field;

        private string fsreceiverPhone2Field;

        private string fssku_properties_nameField;

        private string fsitem_meal_nameField;

        private string fsOrderForShopField;

        public string FsSellernick
        {
            get
            {
                return this.fsSellernickField;
            }
            set
            {
                this.fsSellernickField = value;
            }
        }

        public string FsBuyerNick
        {
            get
            {
                return this.fsBuyerNickField;
            }
            set
            {
                this.fsBuyerNickField = value;
            }
        }

        public string FsAlipayMsg
        {
            get
            {
                return this.fsAlipayMsgField;
            }
            set
            {
                this.fsAlipayMsgField = value;
            }
        }

        public string FsTradeTitle
        {
            get
            {
                return this.fsTradeTitleField;
            }
            set
            {
                this.fsTradeTitleField = value;
            }
        }

        public string FsTradePrice
        {
            get
            {
                return this.fsTradePriceField;
            }
            set
            {
                this.fsTradePriceField = value;
            }
        }

        public int FiGoodNum
        {
            get
            {
                return this.fiGoodNumField;
            }
            set
            {
                this.fiGoodNumField = value;
            }
        }

        public string FsAlipayNo
        {
            get
            {
                return this.fsAlipayNoField;
            }
            set
            {
                this.fsAlipayNoField = value;
            }
        }

        public string FsPayment
        {
            get
            {
                return this.fsPaymentField;
            }
            set
            {
                this.fsPaymentField = value;
            }
        }

        public string FsTradeStatus
        {
            get
            {
                return this.fsTradeStatusField;
            }
            set
            {
                this.fsTradeStatusField = value;
            }
        }

        public string FsBuyerRemark
        {
            get
            {
                return this.fsBuyerRemarkField;
            }
            set
            {
                this.fsBuyerRemarkField = value;
            }
        }

        public string FsBuyerMessage
        {
            get
            {
                return this.fsBuyerMessageField;
            }
            set
            {
                this.fsBuyerMessageField = value;
            }
        }

        public string FsSellerRemark
        {
            get
            {
                return this.fsSellerRemarkField;
            }
            set
            {
                this.fsSellerRemarkField = value;
            }
        }

        public string FsPayTime
        {
            get
            {
                return this.fsPayTimeField;
            }
            set
            {
                this.fsPayTimeField = value;
            }
        }

        public string FsbuyerAlipayNo
        {
            get
            {
                return this.fsbuyerAlipayNoField;
            }
            set
            {
                this.fsbuyerAlipayNoField = value;
            }
        }

        public string FsOrderPayment
        {
            get
            {
                return this.fsOrderPaymentField;
            }
            set
            {
                this.fsOrderPaymentField = value;
            }
        }

        public int FiNum
        {
            get
            {
                return this.fiNumField;
            }
            set
            {
                this.fiNumField = value;
            }
        }

        public string FsTitle
        {
            get
            {
                return this.fsTitleField;
            }
            set
            {
                this.fsTitleField = value;
            }
        }

        public string FsPrice
        {
            get
            {
                return this.fsPriceField;
            }
            set
            {
                this.fsPriceField = value;
            }
        }

        public string FsOrderNumber
        {
            get
            {
                return this.fsOrderNumberField;
            }
            set
            {
                this.fsOrderNumberField = value;
            }
        }

        public bool FbolDoSucFlag
        {
            get
            {
                return this.fbolDoSucFlagField;
            }
            set
            {
                this.fbolDoSucFlagField = value;
            }
        }

        public string FsdoMsg
        {
            get
            {
                return this.fsdoMsgField;
            }
            set
            {
                this.fsdoMsgField = value;
            }
        }

        public decimal FdAmount
        {
            get
            {
                return this.fdAmountField;
            }
            set
            {
                this.fdAmountField = value;
            }
        }

        public decimal FdPrice
        {
            get
            {
                return this.fdPriceField;
            }
            set
            {
                this.fdPriceField = value;
            }
        }

        public int FiQty
        {
            get
            {
                return this.fiQtyField;
            }
            set
            {
                this.fiQtyField = value;
            }
        }

        public string FsToAccount
        {
            get
            {
                return this.fsToAccountField;
            }
            set
            {
                this.fsToAccountField = value;
            }
        }

        public string FsToUpMobileNumber
        {
            get
            {
                return this.fsToUpMobileNumberField;
            }
            set
            {
                this.fsToUpMobileNumberField = value;
            }
        }

        public string FsAre
        {
            get
            {
                return this.fsAreField;
            }
            set
            {
                this.fsAreField = value;
            }
        }

        public string FsTopUpRemark
        {
            get
            {
                return this.fsTopUpRemarkField;
            }
            set
            {
                this.fsTopUpRemarkField = value;
            }
        }

        public int FiTopUpchannel
        {
            get
            {
                return this.fiTopUpchannelField;
            }
            set
            {
                this.fiTopUpchannelField = value;
            }
        }

        public string FsreceiverAddress
        {
            get
            {
                return this.fsreceiverAddressField;
            }
            set
            {
                this.fsreceiverAddressField = value;
            }
        }

        public string FsreceiverPhone1
        {
            get
            {
                return this.fsreceiverPhone1Field;
            }
            set
            {
                this.fsreceiverPhone1Field = value;
            }
        }

        public string FsreceiverPhone2
        {
            get
            {
                return this.fsreceiverPhone2Field;
            }
            set
            {
                this.fsreceiverPhone2Field = value;
            }
        }

        public string Fssku_properties_name
        {
            get
            {
                return this.fssku_properties_nameField;
            }
            set
            {
                this.fssku_properties_nameField = value;
            }
        }

        public string Fsitem_meal_name
        {
            get
            {
                return this.fsitem_meal_nameField;
            }
            set
            {
                this.fsitem_meal_nameField = value;
            }
        }

        public string FsOrderForShop
        {
            get
            {
                return this.fsOrderForShopField;
            }
            set
            {
                this.fsOrderForShopField = value;
            }
        }
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class APIResult
    {

        private bool failedField;

        private string messageField;

        private int codeField;

        public bool Failed
        {
            get
            {
                return this.failedField;
            }
            set
            {
                this.failedField = value;
            }
        }

        public string Message
        {
            get
            {
                return this.messageField;
            }
            set
            {
                this.messageField = value;
            }
        }

        public int Code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class Sys_IntegralRateEntity : EntityBase
    {

        private System.Nullable<int> idField;

        private string integralTypeField;

        private string integralNameField;

        private System.Nullable<decimal> intergralRate1Field;

        private System.Nullable<decimal> intergralRate2Field;

        private System.Nullable<int> flagField;

        private System.Nullable<System.DateTime> createDateField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        public string IntegralType
        {
            get
            {
                return this.integralTypeField;
            }
            set
            {
                this.integralTypeField = value;
            }
        }

        public string IntegralName
        {
            get
            {
                return this.integralNameField;
            }
            set
            {
                this.integralNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> IntergralRate1
        {
            get
            {
                return this.intergralRate1Field;
            }
            set
            {
                this.intergralRate1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> IntergralRate2
        {
            get
            {
                return this.intergralRate2Field;
            }
            set
            {
                this.intergralRate2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> Flag
        {
            get
            {
                return this.flagField;
            }
            set
            {
                this.flagField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> CreateDate
        {
            get
            {
                return this.createDateField;
            }
            set
            {
                this.createDateField = value;
            }
        }
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class PlatForm_informationEntity : EntityBase
    {

        private System.Nullable<int> idField;

        private System.Nullable<int> userIDField;

        private string userNumberField;

        private string identityCardField;

        private string questionNameField;

        private string questionAnswerField;

        private string questionName1Field;

        private string questionAnswer1Field;

        private System.Nullable<System.DateTime> buyDateField;

        private System.Nullable<int> accreditUserIDField;

        private System.Nullable<decimal> onLineTimeField;

        private System.Nullable<int> platFormFlagField;

        private System.Nullable<int> isPasswordProtectionField;

        private System.Nullable<System.DateTime> createDateField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> UserID
        {
            get
            {
                return this.userIDField;
            }
            set
            {
                this.userIDField = value;
            }
        }

        public string UserNumber
        {
            get
            {
                return this.userNumberField;
            }
            set
            {
                this.userNumberField = value;
            }
        }

        public string IdentityCard
        {
            get
            {
                return this.identityCardField;
            }
            set
            {
                this.identityCardField = value;
            }
        }

        public string QuestionName
        {
            get
            {
                return this.questionNameField;
            }
            set
            {
                this.questionNameField = value;
            }
        }

        public string QuestionAnswer
        {
            get
            {
                return this.questionAnswerField;
            }
            set
            {
                this.questionAnswerField = value;
            }
        }

        public string QuestionName1
        {
            get
            {
                return this.questionName1Field;
            }
            set
            {
                this.questionName1Field = value;
            }
        }

        public string QuestionAnswer1
        {
            get
            {
                return this.questionAnswer1Field;
            }
            set
            {
                this.questionAnswer1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> BuyDate
        {
            get
            {
                return this.buyDateField;
            }
            set
            {
                this.buyDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> AccreditUserID
        {
            get
            {
                return this.accreditUserIDField;
            }
            set
            {
                this.accreditUserIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> OnLineTime
        {
            get
            {
                return this.onLineTimeField;
            }
            set
            {
                this.onLineTimeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> PlatFormFlag
        {
            get
            {
                return this.platFormFlagField;
            }
            set
            {
                this.platFormFlagField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> IsPasswordProtection
        {
            get
            {
                return this.isPasswordProtectionField;
            }
            set
            {
                this.isPasswordProtectionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> CreateDate
        {
            get
            {
                return this.createDateField;
            }
            set
            {
                this.createDateField = value;
            }
        }
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class Sys_UserEntity : EntityBase
    {

        private System.Nullable<int> idField;

        private string eMailADAccountField;

        private string passwordField;

        private string userNameChineseField;

        private string qqField;

        private string mobilePhoneNumberField;

        private string tradePasswordField;

        private string mSNField;

        private string addressField;

        private string telephoneNumberField;

        private string networkCardIDForBindingField;

        private string cPUIDForBindingField;

        private System.Nullable<int> bindingFlagField;

        private System.Nullable<int> isAdminField;

        private System.Nullable<int> statusField;

        private System.Nullable<int> loginTimesField;

        private System.Nullable<int> loginErrorTimesField;

        private System.Nullable<System.DateTime> loginErrorTimeField;

        private string sessionIDField;

        private string createCPUIDField;

        private string createNetworkCardField;

        private string createIPField;

        private System.Nullable<System.DateTime> createDateField;

        private System.Nullable<int> spreadUserIDField;

        private string activationKeyField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        public string EMailADAccount
        {
            get
            {
                return this.eMailADAccountField;
            }
            set
            {
                this.eMailADAccountField = value;
            }
        }

        public string Password
        {
            get
            {
                return this.passwordField;
            }
            set
            {
                this.passwordField = value;
            }
        }

        public string UserNameChinese
        {
            get
            {
                return this.userNameChineseField;
            }
            set
            {
                this.userNameChineseField = value;
            }
        }

        public string QQ
        {
            get
            {
                return this.qqField;
            }
            set
            {
                this.qqField = value;
            }
        }

        public string MobilePhoneNumber
        {
            get
            {
                return this.mobilePhoneNumberField;
            }
            set
            {
                this.mobilePhoneNumberField = value;
            }
        }

        public string TradePassword
        {
            get
            {
                return this.tradePasswordField;
            }
            set
            {
                this.tradePasswordField = value;
            }
        }

        public string MSN
        {
            get
            {
                return this.mSNField;
            }
            set
            {
                this.mSNField = value;
            }
        }

        public string Address
        {
            get
            {
                return this.addressField;
            }
            set
            {
                this.addressField = value;
            }
        }

        public string TelephoneNumber
        {
            get
            {
                return this.telephoneNumberField;
            }
            set
            {
                this.telephoneNumberField = value;
            }
        }

        public string NetworkCardIDForBinding
        {
            get
            {
                return this.networkCardIDForBindingField;
            }
            set
            {
                this.networkCardIDForBindingField = value;
            }
        }

        public string CPUIDForBinding
        {
            get
            {
                return this.cPUIDForBindingField;
            }
            set
            {
                this.cPUIDForBindingField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> BindingFlag
        {
            get
            {
                return this.bindingFlagField;
            }
            set
            {
                this.bindingFlagField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> IsAdmin
        {
            get
            {
                return this.isAdminField;
            }
            set
            {
                this.isAdminField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> Status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> LoginTimes
        {
            get
            {
                return this.loginTimesField;
            }
            set
            {
                this.loginTimesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> LoginErrorTimes
        {
            get
            {
                return this.loginErrorTimesField;
            }
            set
            {
                this.loginErrorTimesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> LoginErrorTime
        {
            get
            {
                return this.loginErrorTimeField;
            }
            set
            {
                this.loginErrorTimeField = value;
            }
        }

        public string SessionID
        {
            get
            {
                return this.sessionIDField;
            }
            set
            {
                this.sessionIDField = value;
            }
        }

        public string CreateCPUID
        {
            get
            {
                return this.createCPUIDField;
            }
            set
            {
                this.createCPUIDField = value;
            }
        }

        public string CreateNetworkCard
        {
            get
            {
                return this.createNetworkCardField;
            }
            set
            {
                this.createNetworkCardField = value;
            }
        }

        public string CreateIP
        {
            get
            {
                return this.createIPField;
            }
            set
            {
                this.createIPField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> CreateDate
        {
            get
            {
                return this.createDateField;
            }
            set
            {
                this.createDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> SpreadUserID
        {
            get
            {
                return this.spreadUserIDField;
            }
            set
            {
                this.spreadUserIDField = value;
            }
        }

        public string ActivationKey
        {
            get
            {
                return this.activationKeyField;
            }
            set
            {
                this.activationKeyField = value;
            }
        }
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class Sys_NetPhoneEntity : EntityBase
    {

        private System.Nullable<int> idField;

        private System.Nullable<int> userIDField;

        private string netPhoneADAccountField;

        private string netPhonePWField;

        private System.Nullable<int> statusField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> UserID
        {
            get
            {
                return this.userIDField;
            }
            set
            {
                this.userIDField = value;
            }
        }

        public string NetPhoneADAccount
        {
            get
            {
                return this.netPhoneADAccountField;
            }
            set
            {
                this.netPhoneADAccountField = value;
            }
        }

        public string NetPhonePW
        {
            get
            {
                return this.netPhonePWField;
            }
            set
            {
                this.netPhonePWField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> Status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class Sys_MsgInformationEntity : EntityBase
    {

        private System.Nullable<int> idField;

        private System.Nullable<int> userIDField;

        private System.Nullable<int> buyMsgCountField;

        private System.Nullable<int> useMsgCountField;

        private System.Nullable<int> createIDField;

        private System.Nullable<System.DateTime> createDateField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> UserID
        {
            get
            {
                return this.userIDField;
            }
            set
            {
                this.userIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> BuyMsgCount
        {
            get
            {
                return this.buyMsgCountField;
            }
            set
            {
                this.buyMsgCountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> UseMsgCount
        {
            get
            {
                return this.useMsgCountField;
            }
            set
            {
                this.useMsgCountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> CreateID
        {
            get
            {
                return this.createIDField;
            }
            set
            {
                this.createIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> CreateDate
        {
            get
            {
                return this.createDateField;
            }
            set
            {
                this.createDateField = value;
            }
        }
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class Platform_AutoTransferEntity : EntityBase
    {

        private System.Nullable<int> idField;

        private System.Nullable<int> platformIDField;

        private System.Nullable<int> isAgreementField;

        private string autoKeyWord1Field;

        private string autoKeyWord2Field;

        private System.Nullable<int> isSupportDoubleField;

        private System.Nullable<int> isStartLimtBuyControlField;

        private System.Nullable<int> limitBuyOnceInSameValueField;

        private System.Nullable<int> limitDaysField;

        private System.Nullable<int> userIDField;

        private System.Nullable<System.DateTime> createDateField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> PlatformID
        {
            get
            {
                return this.platformIDField;
            }
            set
            {
                this.platformIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> IsAgreement
        {
            get
            {
                return this.isAgreementField;
            }
            set
            {
                this.isAgreementField = value;
            }
        }

        public string AutoKeyWord1
        {
            get
            {
                return this.autoKeyWord1Field;
            }
            set
            {
                this.autoKeyWord1Field = value;
            }
        }

        public string AutoKeyWord2
        {
            get
            {
                return this.autoKeyWord2Field;
            }
            set
            {
                this.autoKeyWord2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> IsSupportDouble
        {
            get
            {
                return this.isSupportDoubleField;
            }
            set
            {
                this.isSupportDoubleField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> IsStartLimtBuyControl
        {
            get
            {
                return this.isStartLimtBuyControlField;
            }
            set
            {
                this.isStartLimtBuyControlField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> LimitBuyOnceInSameValue
        {
            get
            {
                return this.limitBuyOnceInSameValueField;
            }
            set
            {
                this.limitBuyOnceInSameValueField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> LimitDays
        {
            get
            {
                return this.limitDaysField;
            }
            set
            {
                this.limitDaysField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> UserID
        {
            get
            {
                return this.userIDField;
            }
            set
            {
                this.userIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> CreateDate
        {
            get
            {
                return this.createDateField;
            }
            set
            {
                this.createDateField = value;
            }
        }
    }

}
