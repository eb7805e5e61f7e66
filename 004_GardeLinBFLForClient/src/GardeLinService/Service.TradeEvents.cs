namespace GardeLin.BFLForClient.GardeLinService {
    using System.Web.Services;
    using System;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each completion event below keeps its handlers in its own field, and only that event's
        /// accessors write to it. Adding a handler to one event does not add it to any other event.
        /// </summary>
        public event GetTradeInformationCompletedEventHandler GetTradeInformationCompleted {
            add {
                // Combine returns a new delegate and leaves the old one unchanged. A copy of the
                // field taken before a raise keeps the handler list it held at that moment. When
                // the field is null, Combine returns the added handler itself. Adding null leaves
                // the field as it was.
                this.co = ((GetTradeInformationCompletedEventHandler)(System.Delegate.Combine(this.co, value)));
            }
            remove {
                // Remove takes out only the last matching entry. A handler added twice stays
                // attached once after one removal. Removing a handler that was never added leaves
                // the field unchanged. Removing the last handler sets the field back to null, so a
                // null field means no handlers are attached.
                this.co = ((GetTradeInformationCompletedEventHandler)(System.Delegate.Remove(this.co, value)));
            }
        }
        
        public event GetTradeTypeCompletedEventHandler GetTradeTypeCompleted {
            add {
                this.cp = ((GetTradeTypeCompletedEventHandler)(System.Delegate.Combine(this.cp, value)));
            }
            remove {
                this.cp = ((GetTradeTypeCompletedEventHandler)(System.Delegate.Remove(this.cp, value)));
            }
        }
        
        public event GetAllBusinessTypeCompletedEventHandler GetAllBusinessTypeCompleted {
            add {
                this.cq = ((GetAllBusinessTypeCompletedEventHandler)(System.Delegate.Combine(this.cq, value)));
            }
            remove {
                this.cq = ((GetAllBusinessTypeCompletedEventHandler)(System.Delegate.Remove(this.cq, value)));
            }
        }
        
        /// <summary>
        /// Like every event here, this one follows the same add and remove rules. Any duplicate,
        /// null or unknown handler is treated as described for the first event.
        /// </summary>
        public event GetBusinessTypeByTradeNameCompletedEventHandler GetBusinessTypeByTradeNameCompleted {
            add {
                this.cr = ((GetBusinessTypeByTradeNameCompletedEventHandler)(System.Delegate.Combine(this.cr, value)));
            }
            remove {
                this.cr = ((GetBusinessTypeByTradeNameCompletedEventHandler)(System.Delegate.Remove(this.cr, value)));
            }
        }
        
        /// <summary>
        /// Subscribers reference this lower-case name exactly as declared. Renaming the event
        /// breaks every place that attaches to it.
        /// </summary>
        public event getGoodsInformationCompletedEventHandler getGoodsInformationCompleted {
            add {
                this.cs = ((getGoodsInformationCompletedEventHandler)(System.Delegate.Combine(this.cs, value)));
            }
            remove {
                this.cs = ((getGoodsInformationCompletedEventHandler)(System.Delegate.Remove(this.cs, value)));
            }
        }
        
        public event getBusinessTypeValueCompletedEventHandler getBusinessTypeValueCompleted {
            add {
                this.ct = ((getBusinessTypeValueCompletedEventHandler)(System.Delegate.Combine(this.ct, value)));
            }
            remove {
                this.ct = ((getBusinessTypeValueCompletedEventHandler)(System.Delegate.Remove(this.ct, value)));
            }
        }
        
        public event getBusinessTypeQTYCompletedEventHandler getBusinessTypeQTYCompleted {
            add {
                this.cu = ((getBusinessTypeQTYCompletedEventHandler)(System.Delegate.Combine(this.cu, value)));
            }
            remove {
                this.cu = ((getBusinessTypeQTYCompletedEventHandler)(System.Delegate.Remove(this.cu, value)));
            }
        }
        
        /// <summary>
        /// A handler attached here is not attached to doTopUPCardCompleted or the delete events.
        /// Each top-up action needs its own subscription.
        /// </summary>
        public event GetBusinessTypeForAutoTopupCardCompletedEventHandler GetBusinessTypeForAutoTopupCardCompleted {
            add {
                this.cv = ((GetBusinessTypeForAutoTopupCardCompletedEventHandler)(System.Delegate.Combine(this.cv, value)));
            }
            remove {
                this.cv = ((GetBusinessTypeForAutoTopupCardCompletedEventHandler)(System.Delegate.Remove(this.cv, value)));
            }
        }
        
        public event getBusinessTypeGameAreaCompletedEventHandler getBusinessTypeGameAreaCompleted {
            add {
                this.cw = ((getBusinessTypeGameAreaCompletedEventHandler)(System.Delegate.Combine(this.cw, value)));
            }
            remove {
                this.cw = ((getBusinessTypeGameAreaCompletedEventHandler)(System.Delegate.Remove(this.cw, value)));
            }
        }
        
        public event doTopUPCardCompletedEventHandler doTopUPCardCompleted {
            add {
                this.cx = ((doTopUPCardCompletedEventHandler)(System.Delegate.Combine(this.cx, value)));
            }
            remove {
                this.cx = ((doTopUPCardCompletedEventHandler)(System.Delegate.Remove(this.cx, value)));
            }
        }
        
        /// <summary>
        /// DeleteTopUPCardCompleted and DeleteTopUPCardListCompleted use separate fields. Detaching
        /// from one leaves any handler on the other in place.
        /// </summary>
        public event DeleteTopUPCardCompletedEventHandler DeleteTopUPCardCompleted {
            add {
                this.cy = ((DeleteTopUPCardCompletedEventHandler)(System.Delegate.Combine(this.cy, value)));
            }
            remove {
                this.cy = ((DeleteTopUPCardCompletedEventHandler)(System.Delegate.Remove(this.cy, value)));
            }
        }
        
        public event DeleteTopUPCardListCompletedEventHandler DeleteTopUPCardListCompleted {
            add {
                this.cz = ((DeleteTopUPCardListCompletedEventHandler)(System.Delegate.Combine(this.cz, value)));
            }
            remove {
                this.cz = ((DeleteTopUPCardListCompletedEventHandler)(System.Delegate.Remove(this.cz, value)));
            }
        }
        
        /// <summary>
        /// The platform card event and its soft key variant each hold their own list. Listening for
        /// both needs two subscriptions.
        /// </summary>
        public event GetPlatformCardByPlatformIDCompletedEventHandler GetPlatformCardByPlatformIDCompleted {
            add {
                this.da = ((GetPlatformCardByPlatformIDCompletedEventHandler)(System.Delegate.Combine(this.da, value)));
            }
            remove {
                this.da = ((GetPlatformCardByPlatformIDCompletedEventHandler)(System.Delegate.Remove(this.da, value)));
            }
        }
        
        public event GetPlatformCardForSoftKeyByPlatformIDCompletedEventHandler GetPlatformCardForSoftKeyByPlatformIDCompleted {
            add {
                this.db = ((GetPlatformCardForSoftKeyByPlatformIDCompletedEventHandler)(System.Delegate.Combine(this.db, value)));
            }
            remove {
                this.db = ((GetPlatformCardForSoftKeyByPlatformIDCompletedEventHandler)(System.Delegate.Remove(this.db, value)));
            }
        }
        
        public event GetTradeForIntegralByPlatformIDCompletedEventHandler GetTradeForIntegralByPlatformIDCompleted {
            add {
                this.dc = ((GetTradeForIntegralByPlatformIDCompletedEventHandler)(System.Delegate.Combine(this.dc, value)));
            }
            remove {
                this.dc = ((GetTradeForIntegralByPlatformIDCompletedEventHandler)(System.Delegate.Remove(this.dc, value)));
            }
        }
        
        public event getIntegralRateEntityFroBuySoftCompletedEventHandler getIntegralRateEntityFroBuySoftCompleted {
            add {
                this.de = ((getIntegralRateEntityFroBuySoftCompletedEventHandler)(System.Delegate.Combine(this.de, value)));
            }
            remove {
                this.de = ((getIntegralRateEntityFroBuySoftCompletedEventHandler)(System.Delegate.Remove(this.de, value)));
            }
        }
        
        public event GetPWProtectionQuestionCompletedEventHandler GetPWProtectionQuestionCompleted {
            add {
                this.df = ((GetPWProtectionQuestionCompletedEventHandler)(System.Delegate.Combine(this.df, value)));
            }
            remove {
                this.df = ((GetPWProtectionQuestionCompletedEventHandler)(System.Delegate.Remove(this.df, value)));
            }
        }
        
        public event SavePWProtectionCompletedEventHandler SavePWProtectionCompleted {
            add {
                this.dg = ((SavePWProtectionCompletedEventHandler)(System.Delegate.Combine(this.dg, value)));
            }
            remove {
                this.dg = ((SavePWProtectionCompletedEventHandler)(System.Delegate.Remove(this.dg, value)));
            }
        }
        
        public event ModifyPWProtectionCompletedEventHandler ModifyPWProtectionCompleted {
            add {
                this.dh = ((ModifyPWProtectionCompletedEventHandler)(System.Delegate.Combine(this.dh, value)));
            }
            remove {
                this.dh = ((ModifyPWProtectionCompletedEventHandler)(System.Delegate.Remove(this.dh, value)));
            }
        }
        
        /// <summary>
        /// FindPassword1 and FindPassword1ForLogin store handlers in different fields. A handler
        /// removed from one stays attached to the other.
        /// </summary>
        public event FindPassword1CompletedEventHandler FindPassword1Completed {
            add {
                this.di = ((FindPassword1CompletedEventHandler)(System.Delegate.Combine(this.di, value)));
            }
            remove {
                this.di = ((FindPassword1CompletedEventHandler)(System.Delegate.Remove(this.di, value)));
            }
        }
        
        public event FindPassword1ForLoginCompletedEventHandler FindPassword1ForLoginCompleted {
            add {
                this.dj = ((FindPassword1ForLoginCompletedEventHandler)(System.Delegate.Combine(this.dj, value)));
            }
            remove {
                this.dj = ((FindPassword1ForLoginCompletedEventHandler)(System.Delegate.Remove(this.dj, value)));
            }
        }
        
        /// <summary>
        /// The same separation applies to the step-two events. The login variant has its own list.
        /// </summary>
        public event FindPassword2CompletedEventHandler FindPassword2Completed {
            add {
                this.dk = ((FindPassword2CompletedEventHandler)(System.Delegate.Combine(this.dk, value)));
            }
            remove {
                this.dk = ((FindPassword2CompletedEventHandler)(System.Delegate.Remove(this.dk, value)));
            }
        }
        
        public event FindPassword2ForLoginCompletedEventHandler FindPassword2ForLoginCompleted {
            add {
                this.dl = ((FindPassword2ForLoginCompletedEventHandler)(System.Delegate.Combine(this.dl, value)));
            }
            remove {
                this.dl = ((FindPassword2ForLoginCompletedEventHandler)(System.Delegate.Remove(this.dl, value)));
            }
        }
        
        public event FindPWProtectionAnswerCompletedEventHandler FindPWProtectionAnswerCompleted {
            add {
                this.dm = ((FindPWProtectionAnswerCompletedEventHandler)(System.Delegate.Combine(this.dm, value)));
            }
            remove {
                this.dm = ((FindPWProtectionAnswerCompletedEventHandler)(System.Delegate.Remove(this.dm, value)));
            }
        }
        
        public event FindLoginPWCompletedEventHandler FindLoginPWCompleted {
            add {
                this.dn = ((FindLoginPWCompletedEventHandler)(System.Delegate.Combine(this.dn, value)));
            }
            remove {
                this.dn = ((FindLoginPWCompletedEventHandler)(System.Delegate.Remove(this.dn, value)));
            }
        }
        
        /// <summary>
        /// This handler list starts empty and stays null until a handler is added.
        /// </summary>
        public event GetTop5NoticeCompletedEventHandler GetTop5NoticeCompleted {
            add {
                this.dp = ((GetTop5NoticeCompletedEventHandler)(System.Delegate.Combine(this.dp, value)));
            }
            remove {
                this.dp = ((GetTop5NoticeCompletedEventHandler)(System.Delegate.Remove(this.dp, value)));
            }
        }
    }
}
