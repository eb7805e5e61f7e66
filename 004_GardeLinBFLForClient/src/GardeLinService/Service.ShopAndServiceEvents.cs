#pragma warning disable 1591

namespace GardeLin.BFLForClient.GardeLinService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event SaveMonitorCompletedEventHandler SaveMonitorCompleted {
            // Subscribing combines value into the multicast delegate held by
            // SaveMonitorCompletedHandler. Handlers run in the order they were added, and a
            // handler added twice runs twice each time the delegate is invoked.
            add { SaveMonitorCompletedHandler += value; }
            // Removal takes out only the last matching occurrence. After adding handler H twice
            // and removing it once, H still runs once. Removing a handler that was never added
            // leaves the list as it was.
            remove { SaveMonitorCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event getShopAPIEntityCompletedEventHandler getShopAPIEntityCompleted {
            // Adding null leaves getShopAPIEntityCompletedHandler unchanged, because combining a
            // delegate with null gives back the other operand.
            add { getShopAPIEntityCompletedHandler += value; }
            remove { getShopAPIEntityCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event DepositShopCompletedEventHandler DepositShopCompleted {
            add { DepositShopCompletedHandler += value; }
            // DepositShopCompleted and deDepositShopCompleted write to separate backing members,
            // so a subscription to one is never seen by the other.
            remove { DepositShopCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event deDepositShopCompletedEventHandler deDepositShopCompleted {
            add { deDepositShopCompletedHandler += value; }
            remove { deDepositShopCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event getAutoTransferEntityByPlatformIDCompletedEventHandler getAutoTransferEntityByPlatformIDCompleted {
            // Only a delegate of type getAutoTransferEntityByPlatformIDCompletedEventHandler fits
            // here. A delegate instance of another event's type does not convert, even when the
            // two signatures match.
            add { getAutoTransferEntityByPlatformIDCompletedHandler += value; }
            remove { getAutoTransferEntityByPlatformIDCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event SaveAutoTransferSettingCompletedEventHandler SaveAutoTransferSettingCompleted {
            add { SaveAutoTransferSettingCompletedHandler += value; }
            // Delegates are compared by target and method. Removing a fresh lambda whose body
            // copies the subscribed one will usually leave the original in place, so keep the
            // delegate instance that was added.
            remove { SaveAutoTransferSettingCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event GetAutoTransferLimitAccountCompletedEventHandler GetAutoTransferLimitAccountCompleted {
            add { GetAutoTransferLimitAccountCompletedHandler += value; }
            remove { GetAutoTransferLimitAccountCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event doAutoTransferCompletedEventHandler doAutoTransferCompleted {
            add { doAutoTransferCompletedHandler += value; }
            remove { doAutoTransferCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event doConsignForAutoTransferCompletedEventHandler doConsignForAutoTransferCompleted {
            add { doConsignForAutoTransferCompletedHandler += value; }
            remove { doConsignForAutoTransferCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event doAutoSendCardAndPasswordCompletedEventHandler doAutoSendCardAndPasswordCompleted {
            add { doAutoSendCardAndPasswordCompletedHandler += value; }
            // Removing the last subscriber sets doAutoSendCardAndPasswordCompletedHandler back to
            // null.
            remove { doAutoSendCardAndPasswordCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event doConsignForAutoSendCardAndPasswordCompletedEventHandler doConsignForAutoSendCardAndPasswordCompleted {
            add { doConsignForAutoSendCardAndPasswordCompletedHandler += value; }
            remove { doConsignForAutoSendCardAndPasswordCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event doAutoTopUpCompletedEventHandler doAutoTopUpCompleted {
            add { doAutoTopUpCompletedHandler += value; }
            // These are instance events, so handlers attached to one Service object are not
            // carried over to another Service object.
            remove { doAutoTopUpCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event doAutoTopUpSendErrorCompletedEventHandler doAutoTopUpSendErrorCompleted {
            add { doAutoTopUpSendErrorCompletedHandler += value; }
            remove { doAutoTopUpSendErrorCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event SendMsgCompletedEventHandler SendMsgCompleted {
            add { SendMsgCompletedHandler += value; }
            remove { SendMsgCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event SaveMsgInfrCompletedEventHandler SaveMsgInfrCompleted {
            add { SaveMsgInfrCompletedHandler += value; }
            remove { SaveMsgInfrCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event getMsgInformationEntityByUserIDCompletedEventHandler getMsgInformationEntityByUserIDCompleted {
            add { getMsgInformationEntityByUserIDCompletedHandler += value; }
            remove { getMsgInformationEntityByUserIDCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event SendVerificationCodeCompletedEventHandler SendVerificationCodeCompleted {
            add { SendVerificationCodeCompletedHandler += value; }
            // Add and remove follow the same pattern for every event. Adding an event means
            // declaring a matching backing member with the Handler suffix, or this accessor will
            // not compile.
            remove { SendVerificationCodeCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event doCardForSoftKeyCompletedEventHandler doCardForSoftKeyCompleted {
            add { doCardForSoftKeyCompletedHandler += value; }
            remove { doCardForSoftKeyCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event BuySoftBySoftKeyCompletedEventHandler BuySoftBySoftKeyCompleted {
            add { BuySoftBySoftKeyCompletedHandler += value; }
            remove { BuySoftBySoftKeyCompletedHandler -= value; }
        }

        /// <remarks/>
        public event getSysNetPhoneCompletedEventHandler getSysNetPhoneCompleted {
            add { getSysNetPhoneCompletedHandler += value; }
            remove { getSysNetPhoneCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event SaveNetPhoneCompletedEventHandler SaveNetPhoneCompleted {
            add { SaveNetPhoneCompletedHandler += value; }
            remove { SaveNetPhoneCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event GetMySpreadUserByUserIDCompletedEventHandler GetMySpreadUserByUserIDCompleted {
            add { GetMySpreadUserByUserIDCompletedHandler += value; }
            remove { GetMySpreadUserByUserIDCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event GetOfficeRechargeCardForBuyUserCompletedEventHandler GetOfficeRechargeCardForBuyUserCompleted {
            add { GetOfficeRechargeCardForBuyUserCompletedHandler += value; }
            remove { GetOfficeRechargeCardForBuyUserCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event UpdateCardStatusCompletedEventHandler UpdateCardStatusCompleted {
            add { UpdateCardStatusCompletedHandler += value; }
            // The same handler method can be attached to UpdateCardStatusCompleted and
            // BuyRechargeCardCompleted only through separate delegate instances, because each
            // event has its own delegate type.
            remove { UpdateCardStatusCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event BuyRechargeCardCompletedEventHandler BuyRechargeCardCompleted {
            add { BuyRechargeCardCompletedHandler += value; }
            remove { BuyRechargeCardCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event isHaveRechargeCardCompletedEventHandler isHaveRechargeCardCompleted {
            add { isHaveRechargeCardCompletedHandler += value; }
            remove { isHaveRechargeCardCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event isMustShowMiniWindowCompletedEventHandler isMustShowMiniWindowCompleted {
            add { isMustShowMiniWindowCompletedHandler += value; }
            // The accessor body only combines or removes the delegate and adds nothing to it, so
            // any locking must come from whoever subscribes.
            remove { isMustShowMiniWindowCompletedHandler -= value; }
        }
    }
}

#pragma warning restore 1591
