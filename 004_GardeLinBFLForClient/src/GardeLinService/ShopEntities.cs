using System;

namespace GardeLin.BFLForClient.GardeLinService
{
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class Platform_BindShopEntity : EntityBase
    {

        private System.Nullable<int> idField;

        private System.Nullable<int> platformIDField;

        private System.Nullable<int> shopTypeField;

        private string accountField;

        private string passwordField;

        private string sessionKeyField;

        private string cookiesField;

        private System.Nullable<int> bindTimesField;

        private System.Nullable<int> statusField;

        private System.Nullable<int> isDepositField;

        private System.Nullable<int> isMonitorShopField;

        private System.Nullable<System.DateTime> lastdoDepositDateTimeField;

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
        public System.Nullable<int> ShopType
        {
            get
            {
                return this.shopTypeField;
            }
            set
            {
                this.shopTypeField = value;
            }
        }

        public string Account
        {
            get
            {
                return this.accountField;
            }
            set
            {
                this.accountField = value;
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

        public string SessionKey
        {
            get
            {
                return this.sessionKeyField;
            }
            set
            {
                this.sessionKeyField = value;
            }
        }

        public string Cookies
        {
            get
            {
                return this.cookiesField;
            }
            set
            {
                this.cookiesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> BindTimes
        {
            get
            {
                return this.bindTimesField;
            }
            set
            {
                this.bindTimesField = value;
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
        public System.Nullable<int> IsDeposit
        {
            get
            {
                return this.isDepositField;
            }
            set
            {
                this.isDepositField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> IsMonitorShop
        {
            get
            {
                return this.isMonitorShopField;
            }
            set
            {
                this.isMonitorShopField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> LastdoDepositDateTime
        {
            get
            {
                return this.lastdoDepositDateTimeField;
            }
            set
            {
                this.lastdoDepositDateTimeField = value;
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
    public class Shop_MonitorSettingEntity : EntityBase
    {

        private System.Nullable<int> idField;

        private System.Nullable<int> platformIDField;

        private System.Nullable<int> isStartProfitCheckField;

        private System.Nullable<decimal> lossLimitField;

        private System.Nullable<int> isLimitBuyQtyField;

        private System.Nullable<decimal> limitBuyQtyField;

        private System.Nullable<int> isTradingWindowNoticeField;

        private System.Nullable<int> isTradingVoiceNoticeField;

        private System.Nullable<decimal> stopMinitorBalanceLimitField;

        private System.Nullable<int> refreshShopIntervalField;

        private System.Nullable<int> evaluateOrderFlagField;

        private System.Nullable<int> mobileTopupChannelField;

        private string autoTopUpLeaveWordField;

        private string autoSendCardLeaveWordField;

        private string autoSendCardKeyWordField;

        private string noticeMobileNumberField;

        private System.Nullable<int> isNoticeMsgForOrderFailField;

        private System.Nullable<int> isNoticeMsgForBalanceField;

        private System.Nullable<decimal> noticeMsgBalanceLimitField;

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
        public System.Nullable<int> IsStartProfitCheck
        {
            get
            {
                return this.isStartProfitCheckField;
            }
            set
            {
                this.isStartProfitCheckField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> LossLimit
        {
            get
            {
                return this.lossLimitField;
            }
            set
            {
                this.lossLimitField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> IsLimitBuyQty
        {
            get
            {
                return this.isLimitBuyQtyField;
            }
            set
            {
                this.isLimitBuyQtyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> LimitBuyQty
        {
            get
            {
                return this.limitBuyQtyField;
            }
            set
            {
                this.limitBuyQtyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> IsTradingWindowNotice
        {
            get
            {
                return this.isTradingWindowNoticeField;
            }
            set
            {
                this.isTradingWindowNoticeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> IsTradingVoiceNotice
        {
            get
            {
                return this.isTradingVoiceNoticeField;
            }
            set
            {
                this.isTradingVoiceNoticeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> StopMinitorBalanceLimit
        {
            get
            {
                return this.stopMinitorBalanceLimitField;
            }
            set
            {
                this.stopMinitorBalanceLimitField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> RefreshShopInterval
        {
            get
            {
                return this.refreshShopIntervalField;
            }
            set
            {
                this.refreshShopIntervalField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> EvaluateOrderFlag
        {
            get
            {
                return this.evaluateOrderFlagField;
            }
            set
            {
                this.evaluateOrderFlagField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> MobileTopupChannel
        {
            get
            {
                return this.mobileTopupChannelField;
            }
            set
            {
                this.mobileTopupChannelField = value;
            }
        }

        public string AutoTopUpLeaveWord
        {
            get
            {
                return this.autoTopUpLeaveWordField;
            }
            set
            {
                this.autoTopUpLeaveWordField = value;
            }
        }

        public string AutoSendCardLeaveWord
        {
            get
            {
                return this.autoSendCardLeaveWordField;
            }
            set
            {
                this.autoSendCardLeaveWordField = value;
            }
        }

        public string AutoSendCardKeyWord
        {
            get
            {
                return this.autoSendCardKeyWordField;
            }
            set
            {
                this.autoSendCardKeyWordField = value;
            }
        }

        public string NoticeMobileNumber
        {
            get
            {
                return this.noticeMobileNumberField;
            }
            set
            {
                this.noticeMobileNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> IsNoticeMsgForOrderFail
        {
            get
            {
                return this.isNoticeMsgForOrderFailField;
            }
            set
            {
                this.isNoticeMsgForOrderFailField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> IsNoticeMsgForBalance
        {
            get
            {
                return this.isNoticeMsgForBalanceField;
            }
            set
            {
                this.isNoticeMsgForBalanceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> NoticeMsgBalanceLimit
        {
            get
            {
                return this.noticeMsgBalanceLimitField;
            }
            set
            {
                this.noticeMsgBalanceLimitField = value;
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
    public class Shop_MonitorSettingForShopTypeEntity : EntityBase
    {

        private System.Nullable<int> idField;

        private System.Nullable<int> platformIDField;

        private System.Nullable<int> shopTypeIDField;

        private string autoSendKeyField;

        private System.Nullable<int> isEvaluateField;

        private string evaluteContentField;

        private string blackAccountListField;

        private System.Nullable<int> isStartAutoLeaveWordField;

        private System.Nullable<int> leaveWordCloseWindowField;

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
        public System.Nullable<int> ShopTypeID
        {
            get
            {
                return this.shopTypeIDField;
            }
            set
            {
                this.shopTypeIDField = value;
            }
        }

        public string AutoSendKey
        {
            get
            {
                return this.autoSendKeyField;
            }
            set
            {
                this.autoSendKeyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> IsEvaluate
        {
            get
            {
                return this.isEvaluateField;
            }
            set
            {
                this.isEvaluateField = value;
            }
        }

        public string EvaluteContent
        {
            get
            {
                return this.evaluteContentField;
            }
            set
            {
                this.evaluteContentField = value;
            }
        }

        public string BlackAccountList
        {
            get
            {
                return this.blackAccountListField;
            }
            set
            {
                this.blackAccountListField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> IsStartAutoLeaveWord
        {
            get
            {
                return this.isStartAutoLeaveWordField;
            }
            set
            {
                this.isStartAutoLeaveWordField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> LeaveWordCloseWindow
        {
            get
            {
                return this.leaveWordCloseWindowField;
            }
            set
            {
                this.leaveWordCloseWindowField = value;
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
    public class Trade_ShopAPIEntity : EntityBase
    {

        private System.Nullable<int> idField;

        private string appKeyField;

        private string appSecretField;

        private string tokenField;

        private System.Nullable<int> qQField;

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

        public string AppKey
        {
            get
            {
                return this.appKeyField;
            }
            set
            {
                this.appKeyField = value;
            }
        }

        public string AppSecret
        {
            get
            {
                return this.appSecretField;
            }
            set
            {
                this.appSecretField = value;
            }
        }

        public string Token
        {
            get
            {
                return this.tokenField;
            }
            set
            {
                this.tokenField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> QQ
        {
            get
            {
                return this.qQField;
            }
            set
            {
                this.qQField = value;
            }
        }
    }
}
