#pragma warning disable 1591

namespace GardeLin.BFLForClient.GardeLinService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event SaveMonitorCompletedEventHandler SaveMonitorCompleted {
            // Each event keeps its subscribers in its own field rather than a compiler-generated
            // one. The add and remove accessors must name the same field, or a handler that is
            // removed stays subscribed and keeps being called.
            add { ah += value; }
            // Removing a handler that was never added leaves the subscriber list unchanged. If the
            // same handler was added twice, one removal takes off only its most recent entry.
            remove { ah -= value; }
        }
        
        /// <remarks/>
        public event getShopAPIEntityCompletedEventHandler getShopAPIEntityCompleted {
            // No two events may share a field. If they did, subscribers to one completion would
            // also receive the other's notices, and their handlers would get event arguments of
            // the wrong kind.
            add { ai += value; }
            remove { ai -= value; }
        }
        
        /// <remarks/>
        public event DepositShopCompletedEventHandler DepositShopCompleted {
            add { aj += value; }
            remove { aj -= value; }
        }
        
        /// <remarks/>
        public event deDepositShopCompletedEventHandler deDepositShopCompleted {
            add { ak += value; }
            remove { ak -= value; }
        }
        
        /// <remarks/>
        public event getAutoTransferEntityByPlatformIDCompletedEventHandler getAutoTransferEntityByPlatformIDCompleted {
            add { al += value; }
            remove { al -= value; }
        }
        
        /// <remarks/>
        public event SaveAutoTransferSettingCompletedEventHandler SaveAutoTransferSettingCompleted {
            add { am += value; }
            remove { am -= value; }
        }
        
        /// <remarks/>
        public event GetAutoTransferLimitAccountCompletedEventHandler GetAutoTransferLimitAccountCompleted {
            add { an += value; }
            remove { an -= value; }
        }
        
        /// <remarks/>
        public event doAutoTransferCompletedEventHandler doAutoTransferCompleted {
            add { ao += value; }
            remove { ao -= value; }
        }
        
        /// <remarks/>
        public event doConsignForAutoTransferCompletedEventHandler doConsignForAutoTransferCompleted {
            add { ap += value; }
            remove { ap -= value; }
        }
        
        /// <remarks/>
        public event doAutoSendCardAndPasswordCompletedEventHandler doAutoSendCardAndPasswordCompleted {
            add { aq += value; }
            remove { aq -= value; }
        }
        
        /// <remarks/>
        public event doConsignForAutoSendCardAndPasswordCompletedEventHandler doConsignForAutoSendCardAndPasswordCompleted {
            add { ar += value; }
            remove { ar -= value; }
        }
        
        /// <remarks/>
        public event doAutoTopUpCompletedEventHandler doAutoTopUpCompleted {
            // Keep this pairing as it stands when renaming or reordering events; the field letters
            // do not run in a strict sequence.
            add { at += value; }
            remove { at -= value; }
        }
        
        /// <remarks/>
        public event doAutoTopUpSendErrorCompletedEventHandler doAutoTopUpSendErrorCompleted {
            add { au += value; }
            remove { au -= value; }
        }
        
        /// <remarks/>
        public event SendMsgCompletedEventHandler SendMsgCompleted {
            add { av += value; }
            remove { av -= value; }
        }
        
        /// <remarks/>
        public event SaveMsgInfrCompletedEventHandler SaveMsgInfrCompleted {
            add { aw += value; }
            remove { aw -= value; }
        }
        
        /// <remarks/>
        public event getMsgInformationEntityByUserIDCompletedEventHandler getMsgInformationEntityByUserIDCompleted {
            add { ax += value; }
            remove { ax -= value; }
        }
        
        /// <remarks/>
        public event SendVerificationCodeCompletedEventHandler SendVerificationCodeCompleted {
            add { ay += value; }
            remove { ay -= value; }
        }
        
        /// <remarks/>
        public event doCardForSoftKeyCompletedEventHandler doCardForSoftKeyCompleted {
            add { az += value; }
            remove { az -= value; }
        }
        
        /// <remarks/>
        public event BuySoftBySoftKeyCompletedEventHandler BuySoftBySoftKeyCompleted {
            add { ba += value; }
            remove { ba -= value; }
        }

        /// <remarks/>
        public event getSysNetPhoneCompletedEventHandler getSysNetPhoneCompleted {
            add { bc += value; }
            remove { bc -= value; }
        }
        
        /// <remarks/>
        public event SaveNetPhoneCompletedEventHandler SaveNetPhoneCompleted {
            add { bd += value; }
            remove { bd -= value; }
        }
        
        /// <remarks/>
        public event GetMySpreadUserByUserIDCompletedEventHandler GetMySpreadUserByUserIDCompleted {
            add { be += value; }
            remove { be -= value; }
        }
        
        /// <remarks/>
        public event GetOfficeRechargeCardForBuyUserCompletedEventHandler GetOfficeRechargeCardForBuyUserCompleted {
            add { bf += value; }
            remove { bf -= value; }
        }
        
        /// <remarks/>
        public event UpdateCardStatusCompletedEventHandler UpdateCardStatusCompleted {
            add { bg += value; }
            remove { bg -= value; }
        }
        
        /// <remarks/>
        public event BuyRechargeCardCompletedEventHandler BuyRechargeCardCompleted {
            add { bh += value; }
            remove { bh -= value; }
        }
        
        /// <remarks/>
        public event isHaveRechargeCardCompletedEventHandler isHaveRechargeCardCompleted {
            add { bi += value; }
            remove { bi -= value; }
        }
        
        /// <remarks/>
        public event isMustShowMiniWindowCompletedEventHandler isMustShowMiniWindowCompleted {
            // Each accessor only combines or removes the handler. Subscribing therefore starts no
            // call, and a handler added after a call has completed does not receive that call's
            // notice.
            add { bj += value; }
            remove { bj -= value; }
        }
    }
}

#pragma warning restore 1591
