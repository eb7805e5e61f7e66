/*
 * Exposes the completion notifications of the Service SOAP client proxy as public events, each
 * backed by its own delegate field for one operation. Every event has explicit add and remove
 * accessors that rebuild the stored multicast delegate with Delegate.Combine or Delegate.Remove
 * and cast the result back to that event's handler type. The accessors only manage who is
 * subscribed and invoke no handler, so each field holds the current subscriber list for its
 * operation. Every event in the file follows this same pattern and differs only in its delegate
 * type and backing field.
 */
namespace GardeLin.BFLForClient.GardeLinService {
    using System.Web.Services;
    using System;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Unlike a field-like event, these explicit accessors write straight into
        /// GetTradeInformationCompletedHandler, so that field's value is the whole subscriber list
        /// for this operation.
        /// </summary>
        public event GetTradeInformationCompletedEventHandler GetTradeInformationCompleted {
            add {
                // Combine returns the base Delegate type, so the cast back to
                // GetTradeInformationCompletedEventHandler is required; it succeeds because both
                // operands share that type. With an empty field, Combine(null, A) yields A itself;
                // adding A then B gives the list A, B, invoked in that order.
                this.GetTradeInformationCompletedHandler = ((GetTradeInformationCompletedEventHandler)(System.Delegate.Combine(this.GetTradeInformationCompletedHandler, value)));
            }
            remove {
                // Remove takes out only the last matching occurrence: from A, B, A, removing A
                // leaves A, B. Removing the sole handler sets the field to null, so an event with
                // no subscribers needs a null check before it is invoked.
                this.GetTradeInformationCompletedHandler = ((GetTradeInformationCompletedEventHandler)(System.Delegate.Remove(this.GetTradeInformationCompletedHandler, value)));
            }
        }
        
        /// <summary>
        /// Same pattern, with subscribers kept in GetTradeTypeCompletedHandler; subscribing here
        /// adds nothing to any other event's field.
        /// </summary>
        public event GetTradeTypeCompletedEventHandler GetTradeTypeCompleted {
            add {
                // Subscribing the same handler twice stores it twice: with the list A, A, one
                // invocation runs A twice, and one removal still leaves a single A.
                this.GetTradeTypeCompletedHandler = ((GetTradeTypeCompletedEventHandler)(System.Delegate.Combine(this.GetTradeTypeCompletedHandler, value)));
            }
            remove {
                // Removing a handler that was never added returns the current list unchanged, so
                // an unmatched unsubscribe is ignored rather than throwing.
                this.GetTradeTypeCompletedHandler = ((GetTradeTypeCompletedEventHandler)(System.Delegate.Remove(this.GetTradeTypeCompletedHandler, value)));
            }
        }
        
        public event GetAllBusinessTypeCompletedEventHandler GetAllBusinessTypeCompleted {
            add {
                // Passing null as value leaves the list as it was, because Combine(list, null)
                // returns list, so GetAllBusinessTypeCompletedHandler keeps its previous
                // subscribers.
                this.GetAllBusinessTypeCompletedHandler = ((GetAllBusinessTypeCompletedEventHandler)(System.Delegate.Combine(this.GetAllBusinessTypeCompletedHandler, value)));
            }
            remove {
                // Remove(list, null) likewise returns list unchanged, so unsubscribing null
                // neither clears nor alters the stored handlers.
                this.GetAllBusinessTypeCompletedHandler = ((GetAllBusinessTypeCompletedEventHandler)(System.Delegate.Remove(this.GetAllBusinessTypeCompletedHandler, value)));
            }
        }
        
        public event GetBusinessTypeByTradeNameCompletedEventHandler GetBusinessTypeByTradeNameCompleted {
            add {
                // Delegates are immutable, so each add builds a new delegate and reassigns the
                // field; a copy of GetBusinessTypeByTradeNameCompletedHandler taken earlier still
                // holds the older list.
                this.GetBusinessTypeByTradeNameCompletedHandler = ((GetBusinessTypeByTradeNameCompletedEventHandler)(System.Delegate.Combine(this.GetBusinessTypeByTradeNameCompletedHandler, value)));
            }
            remove {
                // Matching compares target object and method: removing this.OnDone after adding
                // this.OnDone succeeds, while the same method bound to another instance does not
                // match and leaves the list as it was.
                this.GetBusinessTypeByTradeNameCompletedHandler = ((GetBusinessTypeByTradeNameCompletedEventHandler)(System.Delegate.Remove(this.GetBusinessTypeByTradeNameCompletedHandler, value)));
            }
        }
        
        public event getGoodsInformationCompletedEventHandler getGoodsInformationCompleted {
            add {
                this.getGoodsInformationCompletedHandler = ((getGoodsInformationCompletedEventHandler)(System.Delegate.Combine(this.getGoodsInformationCompletedHandler, value)));
            }
            remove {
                // A lambda written again at the removal site is a separate delegate that does not
                // match the one added, so keep the added delegate in a variable if it must be
                // removed later.
                this.getGoodsInformationCompletedHandler = ((getGoodsInformationCompletedEventHandler)(System.Delegate.Remove(this.getGoodsInformationCompletedHandler, value)));
            }
        }
        
        public event getBusinessTypeValueCompletedEventHandler getBusinessTypeValueCompleted {
            add {
                // When value is itself multicast, for example B, C, Combine appends its whole
                // list: A combined with B, C gives A, B, C.
                this.getBusinessTypeValueCompletedHandler = ((getBusinessTypeValueCompletedEventHandler)(System.Delegate.Combine(this.getBusinessTypeValueCompletedHandler, value)));
            }
            remove {
                // Removing a multicast value matches only a contiguous run, taking the last such
                // run: A, B, C minus B, C gives A, but A, C, B minus B, C is left unchanged.
                this.getBusinessTypeValueCompletedHandler = ((getBusinessTypeValueCompletedEventHandler)(System.Delegate.Remove(this.getBusinessTypeValueCompletedHandler, value)));
            }
        }
        
        public event getBusinessTypeQTYCompletedEventHandler getBusinessTypeQTYCompleted {
            add {
                // The stored list keeps subscription order, so handlers added to
                // getBusinessTypeQTYCompleted run in the order they were added whenever the list
                // is invoked.
                this.getBusinessTypeQTYCompletedHandler = ((getBusinessTypeQTYCompletedEventHandler)(System.Delegate.Combine(this.getBusinessTypeQTYCompletedHandler, value)));
            }
            remove {
                // Because Remove builds a new list and leaves the old one intact, a delegate
                // already read from the field keeps its handlers even if one unsubscribes
                // meanwhile.
                this.getBusinessTypeQTYCompletedHandler = ((getBusinessTypeQTYCompletedEventHandler)(System.Delegate.Remove(this.getBusinessTypeQTYCompletedHandler, value)));
            }
        }
        
        public event GetBusinessTypeForAutoTopupCardCompletedEventHandler GetBusinessTypeForAutoTopupCardCompleted {
            add {
                // The cast cannot fail here: value is typed as
                // GetBusinessTypeForAutoTopupCardCompletedEventHandler, and combining two
                // delegates of one type yields that same type.
                this.GetBusinessTypeForAutoTopupCardCompletedHandler = ((GetBusinessTypeForAutoTopupCardCompletedEventHandler)(System.Delegate.Combine(this.GetBusinessTypeForAutoTopupCardCompletedHandler, value)));
            }
            remove {
                this.GetBusinessTypeForAutoTopupCardCompletedHandler = ((GetBusinessTypeForAutoTopupCardCompletedEventHandler)(System.Delegate.Remove(this.GetBusinessTypeForAutoTopupCardCompletedHandler, value)));
            }
        }
        
        public event getBusinessTypeGameAreaCompletedEventHandler getBusinessTypeGameAreaCompleted {
            add {
                this.getBusinessTypeGameAreaCompletedHandler = ((getBusinessTypeGameAreaCompletedEventHandler)(System.Delegate.Combine(this.getBusinessTypeGameAreaCompletedHandler, value)));
            }
            remove {
                this.getBusinessTypeGameAreaCompletedHandler = ((getBusinessTypeGameAreaCompletedEventHandler)(System.Delegate.Remove(this.getBusinessTypeGameAreaCompletedHandler, value)));
            }
        }
        
        /// <summary>
        /// doTopUPCardCompletedHandler becomes null once every handler in its list has been
        /// removed.
        /// </summary>
        public event doTopUPCardCompletedEventHandler doTopUPCardCompleted {
            add {
                this.doTopUPCardCompletedHandler = ((doTopUPCardCompletedEventHandler)(System.Delegate.Combine(this.doTopUPCardCompletedHandler, value)));
            }
            remove {
                this.doTopUPCardCompletedHandler = ((doTopUPCardCompletedEventHandler)(System.Delegate.Remove(this.doTopUPCardCompletedHandler, value)));
            }
        }
        
        public event DeleteTopUPCardCompletedEventHandler DeleteTopUPCardCompleted {
            add {
                this.DeleteTopUPCardCompletedHandler = ((DeleteTopUPCardCompletedEventHandler)(System.Delegate.Combine(this.DeleteTopUPCardCompletedHandler, value)));
            }
            remove {
                this.DeleteTopUPCardCompletedHandler = ((DeleteTopUPCardCompletedEventHandler)(System.Delegate.Remove(this.DeleteTopUPCardCompletedHandler, value)));
            }
        }
        
        /// <summary>
        /// DeleteTopUPCardListCompleted keeps its own field, separate from
        /// DeleteTopUPCardCompletedHandler, so subscribing to one does not subscribe to the other.
        /// </summary>
        public event DeleteTopUPCardListCompletedEventHandler DeleteTopUPCardListCompleted {
            add {
                this.DeleteTopUPCardListCompletedHandler = ((DeleteTopUPCardListCompletedEventHandler)(System.Delegate.Combine(this.DeleteTopUPCardListCompletedHandler, value)));
            }
            remove {
                this.DeleteTopUPCardListCompletedHandler = ((DeleteTopUPCardListCompletedEventHandler)(System.Delegate.Remove(this.DeleteTopUPCardListCompletedHandler, value)));
            }
        }
        
        public event GetPlatformCardByPlatformIDCompletedEventHandler GetPlatformCardByPlatformIDCompleted {
            add {
                this.GetPlatformCardByPlatformIDCompletedHandler = ((GetPlatformCardByPlatformIDCompletedEventHandler)(System.Delegate.Combine(this.GetPlatformCardByPlatformIDCompletedHandler, value)));
            }
            remove {
                this.GetPlatformCardByPlatformIDCompletedHandler = ((GetPlatformCardByPlatformIDCompletedEventHandler)(System.Delegate.Remove(this.GetPlatformCardByPlatformIDCompletedHandler, value)));
            }
        }
        
        /// <summary>
        /// Separate from GetPlatformCardByPlatformIDCompletedHandler; a handler wanted on both
        /// events must be added to each.
        /// </summary>
        public event GetPlatformCardForSoftKeyByPlatformIDCompletedEventHandler GetPlatformCardForSoftKeyByPlatformIDCompleted {
            add {
                this.GetPlatformCardForSoftKeyByPlatformIDCompletedHandler = ((GetPlatformCardForSoftKeyByPlatformIDCompletedEventHandler)(System.Delegate.Combine(this.GetPlatformCardForSoftKeyByPlatformIDCompletedHandler, value)));
            }
            remove {
                this.GetPlatformCardForSoftKeyByPlatformIDCompletedHandler = ((GetPlatformCardForSoftKeyByPlatformIDCompletedEventHandler)(System.Delegate.Remove(this.GetPlatformCardForSoftKeyByPlatformIDCompletedHandler, value)));
            }
        }
        
        public event GetTradeForIntegralByPlatformIDCompletedEventHandler GetTradeForIntegralByPlatformIDCompleted {
            add {
                this.GetTradeForIntegralByPlatformIDCompletedHandler = ((GetTradeForIntegralByPlatformIDCompletedEventHandler)(System.Delegate.Combine(this.GetTradeForIntegralByPlatformIDCompletedHandler, value)));
            }
            remove {
                this.GetTradeForIntegralByPlatformIDCompletedHandler = ((GetTradeForIntegralByPlatformIDCompletedEventHandler)(System.Delegate.Remove(this.GetTradeForIntegralByPlatformIDCompletedHandler, value)));
            }
        }
        
        /// <summary>
        /// The event and field names are used exactly as spelled; the accessors follow the same
        /// Combine and Remove pattern.
        /// </summary>
        public event getIntegralRateEntityFroBuySoftCompletedEventHandler getIntegralRateEntityFroBuySoftCompleted {
            add {
                this.getIntegralRateEntityFroBuySoftCompletedHandler = ((getIntegralRateEntityFroBuySoftCompletedEventHandler)(System.Delegate.Combine(this.getIntegralRateEntityFroBuySoftCompletedHandler, value)));
            }
            remove {
                this.getIntegralRateEntityFroBuySoftCompletedHandler = ((getIntegralRateEntityFroBuySoftCompletedEventHandler)(System.Delegate.Remove(this.getIntegralRateEntityFroBuySoftCompletedHandler, value)));
            }
        }
        
        public event GetPWProtectionQuestionCompletedEventHandler GetPWProtectionQuestionCompleted {
            add {
                this.GetPWProtectionQuestionCompletedHandler = ((GetPWProtectionQuestionCompletedEventHandler)(System.Delegate.Combine(this.GetPWProtectionQuestionCompletedHandler, value)));
            }
            remove {
                this.GetPWProtectionQuestionCompletedHandler = ((GetPWProtectionQuestionCompletedEventHandler)(System.Delegate.Remove(this.GetPWProtectionQuestionCompletedHandler, value)));
            }
        }
        
        public event SavePWProtectionCompletedEventHandler SavePWProtectionCompleted {
            add {
                this.SavePWProtectionCompletedHandler = ((SavePWProtectionCompletedEventHandler)(System.Delegate.Combine(this.SavePWProtectionCompletedHandler, value)));
            }
            remove {
                this.SavePWProtectionCompletedHandler = ((SavePWProtectionCompletedEventHandler)(System.Delegate.Remove(this.SavePWProtectionCompletedHandler, value)));
            }
        }
        
        public event ModifyPWProtectionCompletedEventHandler ModifyPWProtectionCompleted {
            add {
                this.ModifyPWProtectionCompletedHandler = ((ModifyPWProtectionCompletedEventHandler)(System.Delegate.Combine(this.ModifyPWProtectionCompletedHandler, value)));
            }
            remove {
                this.ModifyPWProtectionCompletedHandler = ((ModifyPWProtectionCompletedEventHandler)(System.Delegate.Remove(this.ModifyPWProtectionCompletedHandler, value)));
            }
        }
        
        /// <summary>
        /// FindPassword1, FindPassword1ForLogin, FindPassword2 and FindPassword2ForLogin each have
        /// an independent field, so their subscriber lists change only through their own accessors.
        /// </summary>
        public event FindPassword1CompletedEventHandler FindPassword1Completed {
            add {
                this.FindPassword1CompletedHandler = ((FindPassword1CompletedEventHandler)(System.Delegate.Combine(this.FindPassword1CompletedHandler, value)));
            }
            remove {
                this.FindPassword1CompletedHandler = ((FindPassword1CompletedEventHandler)(System.Delegate.Remove(this.FindPassword1CompletedHandler, value)));
            }
        }
        
        public event FindPassword1ForLoginCompletedEventHandler FindPassword1ForLoginCompleted {
            add {
                this.FindPassword1ForLoginCompletedHandler = ((FindPassword1ForLoginCompletedEventHandler)(System.Delegate.Combine(this.FindPassword1ForLoginCompletedHandler, value)));
            }
            remove {
                this.FindPassword1ForLoginCompletedHandler = ((FindPassword1ForLoginCompletedEventHandler)(System.Delegate.Remove(this.FindPassword1ForLoginCompletedHandler, value)));
            }
        }
        
        public event FindPassword2CompletedEventHandler FindPassword2Completed {
            add {
                this.FindPassword2CompletedHandler = ((FindPassword2CompletedEventHandler)(System.Delegate.Combine(this.FindPassword2CompletedHandler, value)));
            }
            remove {
                this.FindPassword2CompletedHandler = ((FindPassword2CompletedEventHandler)(System.Delegate.Remove(this.FindPassword2CompletedHandler, value)));
            }
        }
        
        public event FindPassword2ForLoginCompletedEventHandler FindPassword2ForLoginCompleted {
            add {
                this.FindPassword2ForLoginCompletedHandler = ((FindPassword2ForLoginCompletedEventHandler)(System.Delegate.Combine(this.FindPassword2ForLoginCompletedHandler, value)));
            }
            remove {
                this.FindPassword2ForLoginCompletedHandler = ((FindPassword2ForLoginCompletedEventHandler)(System.Delegate.Remove(this.FindPassword2ForLoginCompletedHandler, value)));
            }
        }
        
        /// <summary>
        /// Same pattern again, storing subscribers in FindPWProtectionAnswerCompletedHandler; a
        /// handler added twice must be removed twice to clear it.
        /// </summary>
        public event FindPWProtectionAnswerCompletedEventHandler FindPWProtectionAnswerCompleted {
            add {
                this.FindPWProtectionAnswerCompletedHandler = ((FindPWProtectionAnswerCompletedEventHandler)(System.Delegate.Combine(this.FindPWProtectionAnswerCompletedHandler, value)));
            }
            remove {
                this.FindPWProtectionAnswerCompletedHandler = ((FindPWProtectionAnswerCompletedEventHandler)(System.Delegate.Remove(this.FindPWProtectionAnswerCompletedHandler, value)));
            }
        }
        
        public event FindLoginPWCompletedEventHandler FindLoginPWCompleted {
            add {
                this.FindLoginPWCompletedHandler = ((FindLoginPWCompletedEventHandler)(System.Delegate.Combine(this.FindLoginPWCompletedHandler, value)));
            }
            remove {
                this.FindLoginPWCompletedHandler = ((FindLoginPWCompletedEventHandler)(System.Delegate.Remove(this.FindLoginPWCompletedHandler, value)));
            }
        }
        
        /// <summary>
        /// GetTop5NoticeCompleted is the last event here and behaves like the others: adding null
        /// is a no-op, and removing the only handler leaves GetTop5NoticeCompletedHandler null.
        /// </summary>
        public event GetTop5NoticeCompletedEventHandler GetTop5NoticeCompleted {
            add {
                this.GetTop5NoticeCompletedHandler = ((GetTop5NoticeCompletedEventHandler)(System.Delegate.Combine(this.GetTop5NoticeCompletedHandler, value)));
            }
            remove {
                this.GetTop5NoticeCompletedHandler = ((GetTop5NoticeCompletedEventHandler)(System.Delegate.Remove(this.GetTop5NoticeCompletedHandler, value)));
            }
        }
    }
}
