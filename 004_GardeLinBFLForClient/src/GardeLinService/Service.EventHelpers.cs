/*
 * Gives the proxy's asynchronous completion events custom add and remove accessors. Each event
 * keeps its subscribers in its own delegate field and updates that field without taking a lock.
 * Every accessor passes its field by reference to one of two generic helpers. The helper builds a
 * new combined or reduced delegate from the value it read and installs it with a compare-exchange,
 * retrying if another thread changed the field in between. As a result, subscribing and
 * unsubscribing from several threads at once cannot lose or bring back a handler on the same
 * event.
 */
namespace GardeLin.BFLForClient.GardeLinService {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;

    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Appends value to the delegate held in handlerField. T must be a delegate type, or the
        /// casts to Delegate throw InvalidCastException at run time. The casts pass through object
        /// because a class-constrained type parameter cannot be converted straight to Delegate.
        /// </summary>
        private static void AddCompletedHandler<T>(ref T handlerField, T value) where T : class {
            // Takes one snapshot of the field up front; each later pass reuses the value
            // CompareExchange returned instead of reading the field again.
            T current = handlerField;
            T previous;
            do {
                previous = current;
                // Delegates are immutable, so Combine builds a new instance and the shared field
                // stays untouched until the swap. If previous is null, the result is value itself;
                // if value is null, it is previous.
                T combined = (T)(object)Delegate.Combine((Delegate)(object)previous, (Delegate)(object)value);
                // Writes combined only if the field still holds previous, and returns the field's
                // current value either way. Example: this thread reads null, then another thread
                // installs h2 first. The exchange sees h2, writes nothing and returns h2, so the
                // loop retries with previous h2 and installs h2 plus h1.
                current = System.Threading.Interlocked.CompareExchange(ref handlerField, combined, previous);
            } while (current != previous);
        }
        
        /// <summary>
        /// Takes value out of the delegate in handlerField, mirroring AddCompletedHandler. T must
        /// again be a delegate type, and the same compare-exchange retry loop applies.
        /// </summary>
        private static void RemoveCompletedHandler<T>(ref T handlerField, T value) where T : class {
            T current = handlerField;
            T previous;
            do {
                previous = current;
                // Remove drops the last occurrence of value's invocation list. If value is absent,
                // previous comes back unchanged. Removing the only handler yields null, which
                // leaves the field empty.
                T remaining = (T)(object)Delegate.Remove((Delegate)(object)previous, (Delegate)(object)value);
                // The loop compares by reference, so it ends only once the field held exactly the
                // snapshot this pass started from. When nothing was removed, the exchange writes
                // the same object back and succeeds at once.
                current = System.Threading.Interlocked.CompareExchange(ref handlerField, remaining, previous);
            } while (current != previous);
        }
        
        /// <remarks/>
        public event closeMiniWindowCompletedEventHandler closeMiniWindowCompleted {
            // Each event has its own backing field, so handlers of different events never
            // interfere. Every accessor below follows this same add and remove pattern.
            add { AddCompletedHandler(ref closeMiniWindowCompletedHandler, value); }
            remove { RemoveCompletedHandler(ref closeMiniWindowCompletedHandler, value); }
        }
        
        /// <remarks/>
        public event LoginCompletedEventHandler LoginCompleted {
            // Adding the same handler twice puts it in the list twice, and each removal takes out
            // one copy.
            add { AddCompletedHandler(ref LoginCompletedHandler, value); }
            remove { RemoveCompletedHandler(ref LoginCompletedHandler, value); }
        }
        
        /// <remarks/>
        public event Login1CompletedEventHandler Login1Completed {
            add { AddCompletedHandler(ref Login1CompletedHandler, value); }
            remove { RemoveCompletedHandler(ref Login1CompletedHandler, value); }
        }
        
        /// <remarks/>
        public event Login2CompletedEventHandler Login2Completed {
            add { AddCompletedHandler(ref Login2CompletedHandler, value); }
            remove { RemoveCompletedHandler(ref Login2CompletedHandler, value); }
        }
        
        /// <remarks/>
        public event getUserEntityByEmailADAccountCompletedEventHandler getUserEntityByEmailADAccountCompleted {
            add { AddCompletedHandler(ref getUserEntityByEmailADAccountCompletedHandler, value); }
            remove { RemoveCompletedHandler(ref getUserEntityByEmailADAccountCompletedHandler, value); }
        }
        
        /// <remarks/>
        public event RegisterCompletedEventHandler RegisterCompleted {
            // Removing a handler that was never added, or passing null, leaves the field as it
            // was.
            add { AddCompletedHandler(ref RegisterCompletedHandler, value); }
            remove { RemoveCompletedHandler(ref RegisterCompletedHandler, value); }
        }
        
        /// <remarks/>
        public event isExistCompletedEventHandler isExistCompleted {
            add { AddCompletedHandler(ref isExistCompletedHandler, value); }
            remove { RemoveCompletedHandler(ref isExistCompletedHandler, value); }
        }
        
        /// <remarks/>
        public event getUserNameByUserIDCompletedEventHandler getUserNameByUserIDCompleted {
            add { AddCompletedHandler(ref getUserNameByUserIDCompletedHandler, value); }
            remove { RemoveCompletedHandler(ref getUserNameByUserIDCompletedHandler, value); }
        }
        
        /// <remarks/>
        public event ModifyUserContactInformationCompletedEventHandler ModifyUserContactInformationCompleted {
            add { AddCompletedHandler(ref ModifyUserContactInformationCompletedHandler, value); }
            remove { RemoveCompletedHandler(ref ModifyUserContactInformationCompletedHandler, value); }
        }
        
        /// <remarks/>
        public event BindLoginWithComputerCompletedEventHandler BindLoginWithComputerCompleted {
            add { AddCompletedHandler(ref BindLoginWithComputerCompletedHandler, value); }
            remove { RemoveCompletedHandler(ref BindLoginWithComputerCompletedHandler, value); }
        }
        
        /// <remarks/>
        public event delBindLoginWithComputerCompletedEventHandler delBindLoginWithComputerCompleted {
            add { AddCompletedHandler(ref delBindLoginWithComputerCompletedHandler, value); }
            remove { RemoveCompletedHandler(ref delBindLoginWithComputerCompletedHandler, value); }
        }
        
        /// <remarks/>
        public event ModifyForPWCompletedEventHandler ModifyForPWCompleted {
            // Subscribing null adds nothing, because Combine returns the existing list unchanged.
            add { AddCompletedHandler(ref ModifyForPWCompletedHandler, value); }
            remove { RemoveCompletedHandler(ref ModifyForPWCompletedHandler, value); }
        }
        
        /// <remarks/>
        public event isRightTradePasswordCompletedEventHandler isRightTradePasswordCompleted {
            add { AddCompletedHandler(ref isRightTradePasswordCompletedHandler, value); }
            remove { RemoveCompletedHandler(ref isRightTradePasswordCompletedHandler, value); }
        }
        
        /// <remarks/>
        public event GetHelpPageURLCompletedEventHandler GetHelpPageURLCompleted {
            add { AddCompletedHandler(ref GetHelpPageURLCompletedHandler, value); }
            remove { RemoveCompletedHandler(ref GetHelpPageURLCompletedHandler, value); }
        }
        
        /// <remarks/>
        public event SaveOnLineTimeCompletedEventHandler SaveOnLineTimeCompleted {
            add { AddCompletedHandler(ref SaveOnLineTimeCompletedHandler, value); }
            remove { RemoveCompletedHandler(ref SaveOnLineTimeCompletedHandler, value); }
        }
        
        /// <remarks/>
        public event GetPlatFormInformationByUserIDCompletedEventHandler GetPlatFormInformationByUserIDCompleted {
            add { AddCompletedHandler(ref GetPlatFormInformationByUserIDCompletedHandler, value); }
            remove { RemoveCompletedHandler(ref GetPlatFormInformationByUserIDCompletedHandler, value); }
        }
        
        /// <remarks/>
        public event GetPWProtectionQuestionNameByUserIDCompletedEventHandler GetPWProtectionQuestionNameByUserIDCompleted {
            add { AddCompletedHandler(ref GetPWProtectionQuestionNameByUserIDCompletedHandler, value); }
            remove { RemoveCompletedHandler(ref GetPWProtectionQuestionNameByUserIDCompletedHandler, value); }
        }
        
        /// <remarks/>
        public event getLoginLogByUserIDCompletedEventHandler getLoginLogByUserIDCompleted {
            // Removal matches delegates by equality of method and target. A newly created delegate
            // for the same method and target therefore removes an earlier subscription of that
            // method.
            add { AddCompletedHandler(ref getLoginLogByUserIDCompletedHandler, value); }
            remove { RemoveCompletedHandler(ref getLoginLogByUserIDCompletedHandler, value); }
        }
        
        /// <remarks/>
        public event getLastTimeLogByUserIDCompletedEventHandler getLastTimeLogByUserIDCompleted {
            add { AddCompletedHandler(ref getLastTimeLogByUserIDCompletedHandler, value); }
            remove { RemoveCompletedHandler(ref getLastTimeLogByUserIDCompletedHandler, value); }
        }
        
        /// <remarks/>
        public event GetBalanceEntityByPlatFormIDCompletedEventHandler GetBalanceEntityByPlatFormIDCompleted {
            add { AddCompletedHandler(ref GetBalanceEntityByPlatFormIDCompletedHandler, value); }
            remove { RemoveCompletedHandler(ref GetBalanceEntityByPlatFormIDCompletedHandler, value); }
        }
        
        /// <remarks/>
        public event GetMySpreadUserCountCompletedEventHandler GetMySpreadUserCountCompleted {
            add { AddCompletedHandler(ref GetMySpreadUserCountCompletedHandler, value); }
            remove { RemoveCompletedHandler(ref GetMySpreadUserCountCompletedHandler, value); }
        }
        
        /// <remarks/>
        public event TopUpForPlatformCompletedEventHandler TopUpForPlatformCompleted {
            add { AddCompletedHandler(ref TopUpForPlatformCompletedHandler, value); }
            remove { RemoveCompletedHandler(ref TopUpForPlatformCompletedHandler, value); }
        }
        
        /// <remarks/>
        public event doTransferCompletedEventHandler doTransferCompleted {
            // Other threads may read the field while this swap runs. They see either the old list
            // or the new one, never a partly built list, since only a finished delegate reference
            // is ever stored.
            add { AddCompletedHandler(ref doTransferCompletedHandler, value); }
            remove { RemoveCompletedHandler(ref doTransferCompletedHandler, value); }
        }
        
        /// <remarks/>
        public event doBuySoftCompletedEventHandler doBuySoftCompleted {
            add { AddCompletedHandler(ref doBuySoftCompletedHandler, value); }
            remove { RemoveCompletedHandler(ref doBuySoftCompletedHandler, value); }
        }
        
        /// <remarks/>
        public event AutoUpgradeSoftCompletedEventHandler AutoUpgradeSoftCompleted {
            add { AddCompletedHandler(ref AutoUpgradeSoftCompletedHandler, value); }
            remove { RemoveCompletedHandler(ref AutoUpgradeSoftCompletedHandler, value); }
        }
        
        /// <remarks/>
        public event GetUpgradeSoftMoneyCompletedEventHandler GetUpgradeSoftMoneyCompleted {
            add { AddCompletedHandler(ref GetUpgradeSoftMoneyCompletedHandler, value); }
            remove { RemoveCompletedHandler(ref GetUpgradeSoftMoneyCompletedHandler, value); }
        }
        
        /// <remarks/>
        public event GetBuySoftLogListCompletedEventHandler GetBuySoftLogListCompleted {
            add { AddCompletedHandler(ref GetBuySoftLogListCompletedHandler, value); }
            remove { RemoveCompletedHandler(ref GetBuySoftLogListCompletedHandler, value); }
        }
        
        /// <remarks/>
        public event GetTotalBuySoftInformationCompletedEventHandler GetTotalBuySoftInformationCompleted {
            // As with every accessor above, add and remove must name the same field. Otherwise a
            // removed handler would stay subscribed.
            add { AddCompletedHandler(ref GetTotalBuySoftInformationCompletedHandler, value); }
            remove { RemoveCompletedHandler(ref GetTotalBuySoftInformationCompletedHandler, value); }
        }
    }
}
