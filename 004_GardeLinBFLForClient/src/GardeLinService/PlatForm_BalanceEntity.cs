/*
 * Holds one set of nullable counts, money amounts, flags and a timestamp keyed by PlatFormID, for
 * exchange as XML through XmlSerializer. Each public property reads or writes its own private
 * field with no checks or side effects, so callers must do any validation themselves. Because
 * EntityBase names this type in an XmlInclude, an instance can travel where an EntityBase is
 * expected and the serializer records its concrete type. Every property is marked IsNullable, so a
 * null value is written as an empty element flagged nil rather than left out.
 */
using System;
using System.Xml.Serialization;

namespace GardeLin.BFLForClient.GardeLinService
{ 
    /// <summary>
    /// PlatForm_BalanceEntity
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class PlatForm_BalanceEntity : EntityBase {

        /// <summary>
        /// Each backing field starts as null, so a fresh instance serializes every element as nil
        /// until it is set.
        /// </summary>
        private System.Nullable<int> platFormIDField;

        /// <summary>
        /// Money amounts use decimal, so base-ten values such as 0.10 plus 0.20 add to exactly 0.30
        /// with no binary rounding.
        /// </summary>
        private System.Nullable<decimal> totalForRevenueField;

        private System.Nullable<decimal> totalForExpendField;

        /// <summary>
        /// Declared as decimal, unlike the int counts below, so fractional values such as 2.5 are
        /// kept.
        /// </summary>
        private System.Nullable<decimal> countlForTopUpField;

        private System.Nullable<int> countForBuyField;

        private System.Nullable<int> countForSellField;

        private System.Nullable<decimal> balanceField;

        private System.Nullable<decimal> bakBalanceField;

        private System.Nullable<decimal> bakBalanceForOrderField;

        private System.Nullable<decimal> integralBalanceField;

        /// <summary>
        /// Stored as an int, so any integer is accepted, not only 0 or 1.
        /// </summary>
        private System.Nullable<int> isSendMsgField;

        private System.Nullable<int> sendMsgCountField;

        /// <summary>
        /// XmlSerializer writes this as an xs:dateTime string and reads it back the same way; null
        /// gives a nil element.
        /// </summary>
        private System.Nullable<System.DateTime> sendMsgDateField;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PlatFormID {
            // Returns null whenever the incoming XML had a nil element or no element for it, so
            // callers should test HasValue before reading Value.
            get {
                return this.platFormIDField;
            }
            // Stores the value as given with no range check, so negative or zero IDs pass through
            // unchanged.
            set {
                this.platFormIDField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> TotalForRevenue {
            get {
                return this.totalForRevenueField;
            }
            set {
                this.totalForRevenueField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> TotalForExpend {
            get {
                return this.totalForExpendField;
            }
            set {
                this.totalForExpendField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CountlForTopUp {
            get {
                return this.countlForTopUpField;
            }
            set {
                this.countlForTopUpField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CountForBuy {
            get {
                return this.countForBuyField;
            }
            set {
                this.countForBuyField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CountForSell {
            get {
                return this.countForSellField;
            }
            set {
                this.countForSellField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Balance {
            // Balance is stored on its own; nothing here recomputes it when TotalForRevenue or
            // TotalForExpend change.
            get {
                return this.balanceField;
            }
            set {
                this.balanceField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> BakBalance {
            // Like the other getters, it does no lookup or calculation and returns exactly what
            // was last set or deserialized.
            get {
                return this.bakBalanceField;
            }
            set {
                this.bakBalanceField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> BakBalanceForOrder {
            get {
                return this.bakBalanceForOrderField;
            }
            set {
                this.bakBalanceForOrderField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IntegralBalance {
            get {
                return this.integralBalanceField;
            }
            set {
                this.integralBalanceField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> IsSendMsg {
            get {
                return this.isSendMsgField;
            }
            set {
                this.isSendMsgField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> SendMsgCount {
            // SendMsgCount is not tied to IsSendMsg or SendMsgDate; changing one leaves the others
            // as they were.
            get {
                return this.sendMsgCountField;
            }
            set {
                this.sendMsgCountField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> SendMsgDate {
            get {
                return this.sendMsgDateField;
            }
            set {
                this.sendMsgDateField = value;
            }
        }
    }
}
