namespace GardeLin.BFLForClient.GardeLinService {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;

    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Lock-free add: each pass builds a new delegate from the value last seen and stores it
        /// only if the field still holds that value. If another thread changed the field meanwhile,
        /// the pass retries, so no concurrent subscription is lost. The casts go through object
        /// because T is only constrained to class; a non-delegate T fails at runtime with
        /// InvalidCastException.
        /// </summary>
        private static void AddCompletedHandler<T>(ref T handlerField, T value) where T : class {
            // A stale read here costs at most one extra pass, because the compare-and-swap below
            // rejects it.
            T current = handlerField;
            T previous;
            do {
                previous = current;
                // Combine never alters previous; delegates are immutable. A raiser that already
                // copied the field keeps invoking the old list. When previous is null the result
                // is value itself. Adding the same handler twice appends it twice, so it runs
                // twice.
                T combined = (T)(object)Delegate.Combine((Delegate)(object)previous, (Delegate)(object)value);
                // CompareExchange returns what the field actually held. The loop ends only when
                // that equals previous, meaning the store took effect.
                current = System.Threading.Interlocked.CompareExchange(ref handlerField, combined, previous);
            } while (current != previous);
        }
        
        /// <summary>
        /// Mirror of the add loop, with the same retry rule and the same cast requirement on T.
        /// </summary>
        private static void RemoveCompletedHandler<T>(ref T handlerField, T value) where T : class {
            T current = handlerField;
            T previous;
            do {
                previous = current;
                // Remove drops only the last occurrence of value, so a handler added twice needs
                // two removals. If value is not in the list, previous comes back unchanged and the
                // swap is a no-op. Removing the only handler leaves null.
                T remaining = (T)(object)Delegate.Remove((Delegate)(object)previous, (Delegate)(object)value);
                current = System.Threading.Interlocked.CompareExchange(ref handlerField, remaining, previous);
            } while (current != previous);
        }
        
        /// <remarks/>
        public event closeMiniWindowCompletedEventHandler closeMiniWindowCompleted {
            // Each event's add and remove must name the same backing field. If they differ, remove
            // never detaches the handler and reports no error. The events below follow the same
            // pattern, one field per event.
            add { AddCompletedHandler(ref bk, value); }
            remove { RemoveCompletedHandler(ref bk, value); }
        }
        
        /// <remarks/>
        public event LoginCompletedEventHandler LoginCompleted {
            add { AddCompletedHandler(ref bl, value); }
            remove { RemoveCompletedHandler(ref bl, value); }
        }
        
        /// <remarks/>
        public event Login1CompletedEventHandler Login1Completed {
            add { AddCompletedHandler(ref bm, value); }
            remove { RemoveCompletedHandler(ref bm, value); }
        }
        
        /// <remarks/>
        public event Login2CompletedEventHandler Login2Completed {
            add { AddCompletedHandler(ref bn, value); }
            remove { RemoveCompletedHandler(ref bn, value); }
        }
        
        /// <remarks/>
        public event getUserEntityByEmailADAccountCompletedEventHandler getUserEntityByEmailADAccountCompleted {
            add { AddCompletedHandler(ref bo, value); }
            remove { RemoveCompletedHandler(ref bo, value); }
        }
        
        /// <remarks/>
        public event RegisterCompletedEventHandler RegisterCompleted {
            add { AddCompletedHandler(ref bp, value); }
            remove { RemoveCompletedHandler(ref bp, value); }
        }
        
        /// <remarks/>
        public event isExistCompletedEventHandler isExistCompleted {
            add { AddCompletedHandler(ref bq, value); }
            remove { RemoveCompletedHandler(ref bq, value); }
        }
        
        /// <remarks/>
        public event getUserNameByUserIDCompletedEventHandler getUserNameByUserIDCompleted {
            add { AddCompletedHandler(ref br, value); }
            remove { RemoveCompletedHandler(ref br, value); }
        }
        
        /// <remarks/>
        public event ModifyUserContactInformationCompletedEventHandler ModifyUserContactInformationCompleted {
            add { AddCompletedHandler(ref bs, value); }
            remove { RemoveCompletedHandler(ref bs, value); }
        }
        
        /// <remarks/>
        public event BindLoginWithComputerCompletedEventHandler BindLoginWithComputerCompleted {
            add { AddCompletedHandler(ref bt, value); }
            remove { RemoveCompletedHandler(ref bt, value); }
        }
        
        /// <remarks/>
        public event delBindLoginWithComputerCompletedEventHandler delBindLoginWithComputerCompleted {
            add { AddCompletedHandler(ref bu, value); }
            remove { RemoveCompletedHandler(ref bu, value); }
        }
        
        /// <remarks/>
        public event ModifyForPWCompletedEventHandler ModifyForPWCompleted {
            add { AddCompletedHandler(ref bv, value); }
            remove { RemoveCompletedHandler(ref bv, value); }
        }
        
        /// <remarks/>
        public event isRightTradePasswordCompletedEventHandler isRightTradePasswordCompleted {
            add { AddCompletedHandler(ref bw, value); }
            remove { RemoveCompletedHandler(ref bw, value); }
        }
        
        /// <remarks/>
        public event GetHelpPageURLCompletedEventHandler GetHelpPageURLCompleted {
            add { AddCompletedHandler(ref bx, value); }
            remove { RemoveCompletedHandler(ref bx, value); }
        }
        
        /// <remarks/>
        public event SaveOnLineTimeCompletedEventHandler SaveOnLineTimeCompleted {
            add { AddCompletedHandler(ref bz, value); }
            remove { RemoveCompletedHandler(ref bz, value); }
        }
        
        /// <remarks/>
        public event GetPlatFormInformationByUserIDCompletedEventHandler GetPlatFormInformationByUserIDCompleted {
            add { AddCompletedHandler(ref ca, value); }
            remove { RemoveCompletedHandler(ref ca, value); }
        }
        
        /// <remarks/>
        public event GetPWProtectionQuestionNameByUserIDCompletedEventHandler GetPWProtectionQuestionNameByUserIDCompleted {
            add { AddCompletedHandler(ref cb, value); }
            remove { RemoveCompletedHandler(ref cb, value); }
        }
        
        /// <remarks/>
        public event getLoginLogByUserIDCompletedEventHandler getLoginLogByUserIDCompleted {
            add { AddCompletedHandler(ref cd, value); }
            remove { RemoveCompletedHandler(ref cd, value); }
        }
        
        /// <remarks/>
        public event getLastTimeLogByUserIDCompletedEventHandler getLastTimeLogByUserIDCompleted {
            add { AddCompletedHandler(ref ce, value); }
            remove { RemoveCompletedHandler(ref ce, value); }
        }
        
        /// <remarks/>
        public event GetBalanceEntityByPlatFormIDCompletedEventHandler GetBalanceEntityByPlatFormIDCompleted {
            add { AddCompletedHandler(ref cf, value); }
            remove { RemoveCompletedHandler(ref cf, value); }
        }
        
        /// <remarks/>
        public event GetMySpreadUserCountCompletedEventHandler GetMySpreadUserCountCompleted {
            add { AddCompletedHandler(ref cg, value); }
            remove { RemoveCompletedHandler(ref cg, value); }
        }
        
        /// <remarks/>
        public event TopUpForPlatformCompletedEventHandler TopUpForPlatformCompleted {
            add { AddCompletedHandler(ref ch, value); }
            remove { RemoveCompletedHandler(ref ch, value); }
        }
        
        /// <remarks/>
        public event doTransferCompletedEventHandler doTransferCompleted {
            add { AddCompletedHandler(ref ci, value); }
            remove { RemoveCompletedHandler(ref ci, value); }
        }
        
        /// <remarks/>
        public event doBuySoftCompletedEventHandler doBuySoftCompleted {
            add { AddCompletedHandler(ref cj, value); }
            remove { RemoveCompletedHandler(ref cj, value); }
        }
        
        /// <remarks/>
        public event AutoUpgradeSoftCompletedEventHandler AutoUpgradeSoftCompleted {
            add { AddCompletedHandler(ref ck, value); }
            remove { RemoveCompletedHandler(ref ck, value); }
        }
        
        /// <remarks/>
        public event GetUpgradeSoftMoneyCompletedEventHandler GetUpgradeSoftMoneyCompleted {
            add { AddCompletedHandler(ref cl, value); }
            remove { RemoveCompletedHandler(ref cl, value); }
        }
        
        /// <remarks/>
        public event GetBuySoftLogListCompletedEventHandler GetBuySoftLogListCompleted {
            add { AddCompletedHandler(ref cm, value); }
            remove { RemoveCompletedHandler(ref cm, value); }
        }
        
        /// <remarks/>
        public event GetTotalBuySoftInformationCompletedEventHandler GetTotalBuySoftInformationCompleted {
            add { AddCompletedHandler(ref cn, value); }
            remove { RemoveCompletedHandler(ref cn, value); }
        }
    }
}
