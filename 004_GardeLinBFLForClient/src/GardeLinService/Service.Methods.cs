/*
 * Turns calls to remote SOAP operations into local methods on a proxy derived from
 * SoapHttpClientProtocol; this part of the partial Service class holds the per-operation members.
 * A blocking method passes its arguments to Invoke in declared order and reads the returned object
 * array, with the operation's return value at index 0 and the out parameters after it in order.
 * Where an Async pair exists, it starts InvokeAsync with a SendOrPostCallback created on first
 * use, and a private On...OperationCompleted method wraps the framework's InvokeCompletedEventArgs
 * in the operation's own args type before raising its Completed event. The nine event accessors at
 * the top swap whole handler lists with Interlocked.CompareExchange so that concurrent subscribers
 * are not lost. Compiler warning 1591, for public members without XML comments, is turned off here
 * and turned back on after the namespace, so it is silenced only for these members.
 */
#pragma warning disable 1591

namespace GardeLin.BFLForClient.GardeLinService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Data;
    using System.Xml.Schema;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event GetTop5NoticeForNetPhoneCompletedEventHandler GetTop5NoticeForNetPhoneCompleted {
            // Adds a handler without a lock. Delegates are immutable, so Combine builds a new list
            // and leaves the old one as it was. CompareExchange stores the new list only if the
            // field still holds the list this pass read, and it returns whatever the field held.
            // Suppose threads adding A and B both read an empty field: one store succeeds and the
            // other sees a different value, loops, and combines B onto the list that already holds
            // A. Both handlers end up subscribed.
            add {
                // A snapshot of the field. It is only a starting guess, and the CompareExchange
                // below checks it again.
                GetTop5NoticeForNetPhoneCompletedEventHandler current = this.GetTop5NoticeForNetPhoneCompletedHandler;
                GetTop5NoticeForNetPhoneCompletedEventHandler original;
                do {
                    original = current;
                    // Combine with a null value returns the original list unchanged, so
                    // subscribing null writes back the same list and the loop ends after one pass.
                    GetTop5NoticeForNetPhoneCompletedEventHandler updated = (GetTop5NoticeForNetPhoneCompletedEventHandler)System.Delegate.Combine(original, value);
                    // The return value is the field's content before the exchange. If it equals
                    // original, the swap took effect; if not, current now holds the newer list to
                    // retry with.
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetTop5NoticeForNetPhoneCompletedHandler, updated, original);
                }
                while ((object)current != (object)original);
            }
            // Unsubscribes with the same compare-and-retry loop as add, so a remove that races
            // with an add or another remove does not undo it.
            remove {
                GetTop5NoticeForNetPhoneCompletedEventHandler current = this.GetTop5NoticeForNetPhoneCompletedHandler;
                GetTop5NoticeForNetPhoneCompletedEventHandler original;
                do {
                    original = current;
                    // Remove takes out the last occurrence of value. If value is not subscribed,
                    // or is null, the original list comes back unchanged and the exchange rewrites
                    // the same reference.
                    GetTop5NoticeForNetPhoneCompletedEventHandler updated = (GetTop5NoticeForNetPhoneCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetTop5NoticeForNetPhoneCompletedHandler, updated, original);
                }
                while ((object)current != (object)original);
            }
        }
        
        /// <remarks/>
        public event GetPlatFormTypeDropdownListCompletedEventHandler GetPlatFormTypeDropdownListCompleted {
            // The same lock-free subscribe loop as above, here for the handler field of
            // GetPlatFormTypeDropdownListCompleted.
            add {
                GetPlatFormTypeDropdownListCompletedEventHandler current = this.GetPlatFormTypeDropdownListCompletedHandler;
                GetPlatFormTypeDropdownListCompletedEventHandler original;
                do {
                    original = current;
                    GetPlatFormTypeDropdownListCompletedEventHandler updated = (GetPlatFormTypeDropdownListCompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetPlatFormTypeDropdownListCompletedHandler, updated, original);
                }
                while ((object)current != (object)original);
            }
            // Mirrors the add accessor: it retries until Remove's result is stored against an
            // unchanged snapshot.
            remove {
                GetPlatFormTypeDropdownListCompletedEventHandler current = this.GetPlatFormTypeDropdownListCompletedHandler;
                GetPlatFormTypeDropdownListCompletedEventHandler original;
                do {
                    original = current;
                    GetPlatFormTypeDropdownListCompletedEventHandler updated = (GetPlatFormTypeDropdownListCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetPlatFormTypeDropdownListCompletedHandler, updated, original);
                }
                while ((object)current != (object)original);
            }
        }
        
        /// <remarks/>
        public event GetTopUpInformationForTaoBaoByPlatformIDCompletedEventHandler GetTopUpInformationForTaoBaoByPlatformIDCompleted {
            // Subscription uses the Combine-then-CompareExchange retry, keeping this event's
            // handler field consistent when several threads subscribe at once.
            add {
                GetTopUpInformationForTaoBaoByPlatformIDCompletedEventHandler current = this.GetTopUpInformationForTaoBaoByPlatformIDCompletedHandler;
                GetTopUpInformationForTaoBaoByPlatformIDCompletedEventHandler original;
                do {
                    original = current;
                    GetTopUpInformationForTaoBaoByPlatformIDCompletedEventHandler updated = (GetTopUpInformationForTaoBaoByPlatformIDCompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetTopUpInformationForTaoBaoByPlatformIDCompletedHandler, updated, original);
                }
                while ((object)current != (object)original);
            }
            // Removing an absent handler leaves the list as it was; the loop still ends after one
            // successful exchange.
            remove {
                GetTopUpInformationForTaoBaoByPlatformIDCompletedEventHandler current = this.GetTopUpInformationForTaoBaoByPlatformIDCompletedHandler;
                GetTopUpInformationForTaoBaoByPlatformIDCompletedEventHandler original;
                do {
                    original = current;
                    GetTopUpInformationForTaoBaoByPlatformIDCompletedEventHandler updated = (GetTopUpInformationForTaoBaoByPlatformIDCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetTopUpInformationForTaoBaoByPlatformIDCompletedHandler, updated, original);
                }
                while ((object)current != (object)original);
            }
        }
        
        /// <remarks/>
        public event getTopUpLogByPlatformIDCompletedEventHandler getTopUpLogByPlatformIDCompleted {
            // This event name starts with a lowercase letter, unlike most of the others; the
            // accessor pattern is the same.
            add {
                getTopUpLogByPlatformIDCompletedEventHandler current = this.getTopUpLogByPlatformIDCompletedHandler;
                getTopUpLogByPlatformIDCompletedEventHandler original;
                do {
                    original = current;
                    getTopUpLogByPlatformIDCompletedEventHandler updated = (getTopUpLogByPlatformIDCompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.getTopUpLogByPlatformIDCompletedHandler, updated, original);
                }
                while ((object)current != (object)original);
            }
            // Unsubscribe loop for getTopUpLogByPlatformIDCompleted; after a lost race it retries
            // from the value CompareExchange returned.
            remove {
                getTopUpLogByPlatformIDCompletedEventHandler current = this.getTopUpLogByPlatformIDCompletedHandler;
                getTopUpLogByPlatformIDCompletedEventHandler original;
                do {
                    original = current;
                    getTopUpLogByPlatformIDCompletedEventHandler updated = (getTopUpLogByPlatformIDCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.getTopUpLogByPlatformIDCompletedHandler, updated, original);
                }
                while ((object)current != (object)original);
            }
        }
        
        /// <remarks/>
        public event GetOrderNumberStatusByOrderNumberCompletedEventHandler GetOrderNumberStatusByOrderNumberCompleted {
            // Lock-free subscribe for GetOrderNumberStatusByOrderNumberCompleted's handler list.
            add {
                GetOrderNumberStatusByOrderNumberCompletedEventHandler current = this.GetOrderNumberStatusByOrderNumberCompletedHandler;
                GetOrderNumberStatusByOrderNumberCompletedEventHandler original;
                do {
                    original = current;
                    GetOrderNumberStatusByOrderNumberCompletedEventHandler updated = (GetOrderNumberStatusByOrderNumberCompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetOrderNumberStatusByOrderNumberCompletedHandler, updated, original);
                }
                while ((object)current != (object)original);
            }
            // The matching lock-free unsubscribe.
            remove {
                GetOrderNumberStatusByOrderNumberCompletedEventHandler current = this.GetOrderNumberStatusByOrderNumberCompletedHandler;
                GetOrderNumberStatusByOrderNumberCompletedEventHandler original;
                do {
                    original = current;
                    GetOrderNumberStatusByOrderNumberCompletedEventHandler updated = (GetOrderNumberStatusByOrderNumberCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetOrderNumberStatusByOrderNumberCompletedHandler, updated, original);
                }
                while ((object)current != (object)original);
            }
        }
        
        /// <remarks/>
        public event GetGameAreaByTradeCodeCompletedEventHandler GetGameAreaByTradeCodeCompleted {
            // Same retry loop; the field is read only through the snapshot and CompareExchange,
            // and never written directly.
            add {
                GetGameAreaByTradeCodeCompletedEventHandler current = this.GetGameAreaByTradeCodeCompletedHandler;
                GetGameAreaByTradeCodeCompletedEventHandler original;
                do {
                    original = current;
                    GetGameAreaByTradeCodeCompletedEventHandler updated = (GetGameAreaByTradeCodeCompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetGameAreaByTradeCodeCompletedHandler, updated, original);
                }
                while ((object)current != (object)original);
            }
            // Unsubscribe loop; a null or absent value leaves subscribers untouched.
            remove {
                GetGameAreaByTradeCodeCompletedEventHandler current = this.GetGameAreaByTradeCodeCompletedHandler;
                GetGameAreaByTradeCodeCompletedEventHandler original;
                do {
                    original = current;
                    GetGameAreaByTradeCodeCompletedEventHandler updated = (GetGameAreaByTradeCodeCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetGameAreaByTradeCodeCompletedHandler, updated, original);
                }
                while ((object)current != (object)original);
            }
        }
        
        /// <remarks/>
        public event GetBusinessTypeValueCompletedEventHandler GetBusinessTypeValueCompleted {
            // Lock-free subscribe for GetBusinessTypeValueCompleted.
            add {
                GetBusinessTypeValueCompletedEventHandler current = this.GetBusinessTypeValueCompletedHandler;
                GetBusinessTypeValueCompletedEventHandler original;
                do {
                    original = current;
                    GetBusinessTypeValueCompletedEventHandler updated = (GetBusinessTypeValueCompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetBusinessTypeValueCompletedHandler, updated, original);
                }
                while ((object)current != (object)original);
            }
            // Lock-free unsubscribe for GetBusinessTypeValueCompleted.
            remove {
                GetBusinessTypeValueCompletedEventHandler current = this.GetBusinessTypeValueCompletedHandler;
                GetBusinessTypeValueCompletedEventHandler original;
                do {
                    original = current;
                    GetBusinessTypeValueCompletedEventHandler updated = (GetBusinessTypeValueCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetBusinessTypeValueCompletedHandler, updated, original);
                }
                while ((object)current != (object)original);
            }
        }
        
        /// <remarks/>
        public event GetPhoneRegionCompletedEventHandler GetPhoneRegionCompleted {
            // Lock-free subscribe for GetPhoneRegionCompleted.
            add {
                GetPhoneRegionCompletedEventHandler current = this.GetPhoneRegionCompletedHandler;
                GetPhoneRegionCompletedEventHandler original;
                do {
                    original = current;
                    GetPhoneRegionCompletedEventHandler updated = (GetPhoneRegionCompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetPhoneRegionCompletedHandler, updated, original);
                }
                while ((object)current != (object)original);
            }
            // Lock-free unsubscribe for GetPhoneRegionCompleted.
            remove {
                GetPhoneRegionCompletedEventHandler current = this.GetPhoneRegionCompletedHandler;
                GetPhoneRegionCompletedEventHandler original;
                do {
                    original = current;
                    GetPhoneRegionCompletedEventHandler updated = (GetPhoneRegionCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetPhoneRegionCompletedHandler, updated, original);
                }
                while ((object)current != (object)original);
            }
        }
        
        /// <remarks/>
        public event doTopupForServerCompletedEventHandler doTopupForServerCompleted {
            // Last of the nine custom accessors. It follows the same compare-and-retry subscribe
            // as the eight before it.
            add {
                doTopupForServerCompletedEventHandler current = this.doTopupForServerCompletedHandler;
                doTopupForServerCompletedEventHandler original;
                do {
                    original = current;
                    doTopupForServerCompletedEventHandler updated = (doTopupForServerCompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.doTopupForServerCompletedHandler, updated, original);
                }
                while ((object)current != (object)original);
            }
            // Matching unsubscribe for doTopupForServerCompleted.
            remove {
                doTopupForServerCompletedEventHandler current = this.doTopupForServerCompletedHandler;
                doTopupForServerCompletedEventHandler original;
                do {
                    original = current;
                    doTopupForServerCompletedEventHandler updated = (doTopupForServerCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.doTopupForServerCompletedHandler, updated, original);
                }
                while ((object)current != (object)original);
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/doTopup", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PlatForm_BalanceEntity doTopup(string sUserID, string sSessionID, string sTradePW, string sTradeID, string sTradeName, string sBusinessTypeID, string sBusinessType, string sBusinessTypeValueID, string sNumber1, string sNumber2, string sTradeGoodsCode, decimal dQTY, decimal dQTYForGoodsCode, decimal dPrice, decimal dTotalPrice, string sUnit, int iGoodsAndBusinessRelationID, out string sOrderNumber, out APIResult oAPIResult) {
            // Blocks until the SOAP response arrives. The seventeen arguments are sent in exactly
            // the order of this array, which must match the operation's parameter order, because
            // the wrapped literal style writes them as child elements in that sequence. A SOAP
            // fault or transport error comes back as an exception from Invoke, and the out
            // parameters are not assigned on that path.
            object[] results = this.Invoke("doTopup", new object[] {
                        sUserID,
                        sSessionID,
                        sTradePW,
                        sTradeID,
                        sTradeName,
                        sBusinessTypeID,
                        sBusinessType,
                        sBusinessTypeValueID,
                        sNumber1,
                        sNumber2,
                        sTradeGoodsCode,
                        dQTY,
                        dQTYForGoodsCode,
                        dPrice,
                        dTotalPrice,
                        sUnit,
                        iGoodsAndBusinessRelationID});
            // Invoke places out values after the return value: index 1 is the first out parameter
            // (sOrderNumber) and index 2 the second (oAPIResult). Adding or reordering out
            // parameters shifts these indexes.
            sOrderNumber = ((string)(results[1]));
            oAPIResult = ((APIResult)(results[2]));
            // Index 0 is the operation's return value; a response element of another type makes
            // this cast throw InvalidCastException.
            return ((PlatForm_BalanceEntity)(results[0]));
        }
        
        /// <remarks/>
        public void doTopupAsync(string sUserID, string sSessionID, string sTradePW, string sTradeID, string sTradeName, string sBusinessTypeID, string sBusinessType, string sBusinessTypeValueID, string sNumber1, string sNumber2, string sTradeGoodsCode, decimal dQTY, decimal dQTYForGoodsCode, decimal dPrice, decimal dTotalPrice, string sUnit, int iGoodsAndBusinessRelationID) {
            // Starts the call with a null userState and returns at once. The result arrives only
            // through the doTopupCompleted event.
            this.doTopupAsync(sUserID, sSessionID, sTradePW, sTradeID, sTradeName, sBusinessTypeID, sBusinessType, sBusinessTypeValueID, sNumber1, sNumber2, sTradeGoodsCode, dQTY, dQTYForGoodsCode, dPrice, dTotalPrice, sUnit, iGoodsAndBusinessRelationID, null);
        }
        
        /// <remarks/>
        public void doTopupAsync(string sUserID, string sSessionID, string sTradePW, string sTradeID, string sTradeName, string sBusinessTypeID, string sBusinessType, string sBusinessTypeValueID, string sNumber1, string sNumber2, string sTradeGoodsCode, decimal dQTY, decimal dQTYForGoodsCode, decimal dPrice, decimal dTotalPrice, string sUnit, int iGoodsAndBusinessRelationID, object userState) {
            // The callback delegate is built on the first async call and kept in a field, so later
            // calls reuse it instead of allocating a new one.
            if ((this.doTopupOperationCompleted == null)) {
                this.doTopupOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoTopupOperationCompleted);
            }
            // Returns without waiting. The framework sends the request in the background and later
            // posts the callback with an InvokeCompletedEventArgs carrying results, error,
            // cancellation flag and userState. The userState passed here is the value that
            // identifies this call to CancelAsync and in the completed args.
            this.InvokeAsync("doTopup", new object[] {
                        sUserID,
                        sSessionID,
                        sTradePW,
                        sTradeID,
                        sTradeName,
                        sBusinessTypeID,
                        sBusinessType,
                        sBusinessTypeValueID,
                        sNumber1,
                        sNumber2,
                        sTradeGoodsCode,
                        dQTY,
                        dQTYForGoodsCode,
                        dPrice,
                        dTotalPrice,
                        sUnit,
                        iGoodsAndBusinessRelationID}, this.doTopupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async doTopup finishes. It repackages the generic framework args into
        /// doTopupCompletedEventArgs, which read the results array the same way the blocking method
        /// does.
        /// </summary>
        private void OndoTopupOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, including any Error, so a caller that
            // needs failures must subscribe before starting the call.
            if ((this.doTopupCompleted != null)) {
                // The cast relies on the framework always passing InvokeCompletedEventArgs to
                // callbacks registered through InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are passed through unchanged; reading results
                // from the new args is up to the handler.
                this.doTopupCompleted(this, new doTopupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTopUpLogInformation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetTopUpLogInformation(string aa, string b, string c, string d, System.DateTime e, System.DateTime f, string g, string h, string o, string q, int m, int m1, out APIResult oAPIResult) {
            // Sends twelve arguments in declared order. Their types on the wire follow the
            // parameters: eight strings, two DateTime values in fifth and sixth place, and two
            // ints at the end. Swapping entries in this array would change what the server
            // receives without any compile error.
            object[] results = this.Invoke("GetTopUpLogInformation", new object[] {
                        aa,
                        b,
                        c,
                        d,
                        e,
                        f,
                        g,
                        h,
                        o,
                        q,
                        m,
                        m1});
            // The one out parameter sits at index 1, right after the DataTable return value.
            oAPIResult = ((APIResult)(results[1]));
            // The DataTable is rebuilt from the response XML by the serializer; a null response
            // element gives null here.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetTopUpLogInformationAsync(string aa, string b, string c, string d, System.DateTime e, System.DateTime f, string g, string h, string o, string q, int m, int m1) {
            // Forwards with a null userState; completion is reported only through
            // GetTopUpLogInformationCompleted.
            this.GetTopUpLogInformationAsync(aa, b, c, d, e, f, g, h, o, q, m, m1, null);
        }
        
        /// <remarks/>
        public void GetTopUpLogInformationAsync(string aa, string b, string c, string d, System.DateTime e, System.DateTime f, string g, string h, string o, string q, int m, int m1, object userState) {
            // First async use of this operation creates its callback; later calls reuse the stored
            // delegate.
            if ((this.GetTopUpLogInformationOperationCompleted == null)) {
                this.GetTopUpLogInformationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTopUpLogInformationOperationCompleted);
            }
            // The argument array must match the blocking version's order exactly, since both call
            // the same remote operation.
            this.InvokeAsync("GetTopUpLogInformation", new object[] {
                        aa,
                        b,
                        c,
                        d,
                        e,
                        f,
                        g,
                        h,
                        o,
                        q,
                        m,
                        m1}, this.GetTopUpLogInformationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetTopUpLogInformationCompleted with the framework's results, error, cancellation
        /// flag and userState; if nothing is subscribed, the outcome is discarded.
        /// </summary>
        private void OnGetTopUpLogInformationOperationCompleted(object arg) {
            if ((this.GetTopUpLogInformationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTopUpLogInformationCompleted(this, new GetTopUpLogInformationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getIsHaveGoodInformation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getIsHaveGoodInformation(string a, string b, string c, string d1, string d, string e, decimal f, string g, string i, string m, string n, out int o, out string p, out decimal q, out decimal r, out decimal s, out APIResult oAPIResult) {
            // Eleven inputs go out in declared order; note that d1 comes before d in both the
            // signature and this array.
            object[] results = this.Invoke("getIsHaveGoodInformation", new object[] {
                        a,
                        b,
                        c,
                        d1,
                        d,
                        e,
                        f,
                        g,
                        i,
                        m,
                        n});
            // Six out parameters follow the return value. Index 1 is the int o, 2 the string p, 3
            // to 5 the decimals q, r and s, and 6 the APIResult. Unboxing a value type needs an
            // element of exactly that type, so a response missing one of these elements would
            // throw here.
            o = ((int)(results[1]));
            p = ((string)(results[2]));
            q = ((decimal)(results[3]));
            r = ((decimal)(results[4]));
            s = ((decimal)(results[5]));
            oAPIResult = ((APIResult)(results[6]));
            // The string return value is read last, from index 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getIsHaveGoodInformationAsync(string a, string b, string c, string d1, string d, string e, decimal f, string g, string i, string m, string n) {
            // Forwards with a null userState to the overload that takes a state.
            this.getIsHaveGoodInformationAsync(a, b, c, d1, d, e, f, g, i, m, n, null);
        }
        
        /// <remarks/>
        public void getIsHaveGoodInformationAsync(string a, string b, string c, string d1, string d, string e, decimal f, string g, string i, string m, string n, object userState) {
            // Lazy creation of the completion callback, shared by every later async call of this
            // operation on this proxy instance.
            if ((this.getIsHaveGoodInformationOperationCompleted == null)) {
                this.getIsHaveGoodInformationOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetIsHaveGoodInformationOperationCompleted);
            }
            // Same eleven values, same order as the blocking call. The out values are not passed;
            // they come back inside the completed event's results.
            this.InvokeAsync("getIsHaveGoodInformation", new object[] {
                        a,
                        b,
                        c,
                        d1,
                        d,
                        e,
                        f,
                        g,
                        i,
                        m,
                        n}, this.getIsHaveGoodInformationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the async outcome in getIsHaveGoodInformationCompletedEventArgs and raises the
        /// event if anyone subscribed.
        /// </summary>
        private void OngetIsHaveGoodInformationOperationCompleted(object arg) {
            if ((this.getIsHaveGoodInformationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getIsHaveGoodInformationCompleted(this, new getIsHaveGoodInformationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetBusinesAndGoodsInformationBy", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetBusinesAndGoodsInformationBy(string a, string b, string c, string d, string e, string f, string g, string h, out APIResult oAPIResult) {
            // Eight string arguments go out in declared order; the reply carries a DataTable and
            // one out value.
            object[] results = this.Invoke("GetBusinesAndGoodsInformationBy", new object[] {
                        a,
                        b,
                        c,
                        d,
                        e,
                        f,
                        g,
                        h});
            // Index 1 holds the single out parameter; index 0 holds the table.
            oAPIResult = ((APIResult)(results[1]));
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetBusinesAndGoodsInformationByAsync(string a, string b, string c, string d, string e, string f, string g, string h) {
            // Forwards with a null userState.
            this.GetBusinesAndGoodsInformationByAsync(a, b, c, d, e, f, g, h, null);
        }
        
        /// <remarks/>
        public void GetBusinesAndGoodsInformationByAsync(string a, string b, string c, string d, string e, string f, string g, string h, object userState) {
            // The callback field is created on first use and then reused.
            if ((this.GetBusinesAndGoodsInformationByOperationCompleted == null)) {
                this.GetBusinesAndGoodsInformationByOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBusinesAndGoodsInformationByOperationCompleted);
            }
            // Starts the call in the background and returns at once. The callback stored above
            // receives the outcome.
            this.InvokeAsync("GetBusinesAndGoodsInformationBy", new object[] {
                        a,
                        b,
                        c,
                        d,
                        e,
                        f,
                        g,
                        h}, this.GetBusinesAndGoodsInformationByOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber to GetBusinesAndGoodsInformationByCompleted the result and any
        /// error are lost.
        /// </summary>
        private void OnGetBusinesAndGoodsInformationByOperationCompleted(object arg) {
            if ((this.GetBusinesAndGoodsInformationByCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBusinesAndGoodsInformationByCompleted(this, new GetBusinesAndGoodsInformationByCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveNotice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveNotice(string sUserID, string sSessionID, string sIdea, out APIResult oAPIResult) {
            // Blocking call with three string inputs; the reply is a bool plus an APIResult.
            object[] results = this.Invoke("SaveNotice", new object[] {
                        sUserID,
                        sSessionID,
                        sIdea});
            // APIResult comes back as the first out value, at index 1.
            oAPIResult = ((APIResult)(results[1]));
            // Unboxes the bool at index 0; this throws if that element came back as null.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SaveNoticeAsync(string sUserID, string sSessionID, string sIdea) {
            // Forwards with a null userState.
            this.SaveNoticeAsync(sUserID, sSessionID, sIdea, null);
        }
        
        /// <remarks/>
        public void SaveNoticeAsync(string sUserID, string sSessionID, string sIdea, object userState) {
            // Lazy creation of the SaveNotice completion callback.
            if ((this.SaveNoticeOperationCompleted == null)) {
                this.SaveNoticeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveNoticeOperationCompleted);
            }
            // Sends the same three arguments in the same order as the blocking call.
            this.InvokeAsync("SaveNotice", new object[] {
                        sUserID,
                        sSessionID,
                        sIdea}, this.SaveNoticeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SaveNoticeCompleted with the repackaged outcome when a handler is attached.
        /// </summary>
        private void OnSaveNoticeOperationCompleted(object arg) {
            if ((this.SaveNoticeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveNoticeCompleted(this, new SaveNoticeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetNotice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetNotice(string a, string b, out APIResult c) {
            // Two inputs; here the out parameter is named c, but it holds the same APIResult as
            // the others.
            object[] results = this.Invoke("GetNotice", new object[] {
                        a,
                        b});
            // The out value at index 1 is assigned before the return value is read.
            c = ((APIResult)(results[1]));
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetNoticeAsync(string a, string b) {
            // Forwards with a null userState.
            this.GetNoticeAsync(a, b, null);
        }
        
        /// <remarks/>
        public void GetNoticeAsync(string a, string b, object userState) {
            // The callback is created once and reused for every later GetNoticeAsync call.
            if ((this.GetNoticeOperationCompleted == null)) {
                this.GetNoticeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNoticeOperationCompleted);
            }
            // Asynchronous form; the table and APIResult reach subscribers through
            // GetNoticeCompletedEventArgs.
            this.InvokeAsync("GetNotice", new object[] {
                        a,
                        b}, this.GetNoticeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Does nothing unless GetNoticeCompleted has a subscriber.
        /// </summary>
        private void OnGetNoticeOperationCompleted(object arg) {
            if ((this.GetNoticeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNoticeCompleted(this, new GetNoticeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetBindShopInformationByPlatformID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetBindShopInformationByPlatformID(string sUserID, string sPlatformID, string sSessionID, out APIResult oAPIResult) {
            // Three string inputs sent in the order user, platform, session. Note that the session
            // value is second in SaveNotice but third here.
            object[] results = this.Invoke("GetBindShopInformationByPlatformID", new object[] {
                        sUserID,
                        sPlatformID,
                        sSessionID});
            // Single out value at index 1.
            oAPIResult = ((APIResult)(results[1]));
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetBindShopInformationByPlatformIDAsync(string sUserID, string sPlatformID, string sSessionID) {
            // Forwards with a null userState.
            this.GetBindShopInformationByPlatformIDAsync(sUserID, sPlatformID, sSessionID, null);
        }
        
        /// <remarks/>
        public void GetBindShopInformationByPlatformIDAsync(string sUserID, string sPlatformID, string sSessionID, object userState) {
            // Lazy creation of this operation's completion callback.
            if ((this.GetBindShopInformationByPlatformIDOperationCompleted == null)) {
                this.GetBindShopInformationByPlatformIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBindShopInformationByPlatformIDOperationCompleted);
            }
            // The argument order must stay user, platform, session, as in the blocking method.
            this.InvokeAsync("GetBindShopInformationByPlatformID", new object[] {
                        sUserID,
                        sPlatformID,
                        sSessionID}, this.GetBindShopInformationByPlatformIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetBindShopInformationByPlatformIDCompleted with the results, error, cancellation
        /// flag and userState from the framework.
        /// </summary>
        private void OnGetBindShopInformationByPlatformIDOperationCompleted(object arg) {
            if ((this.GetBindShopInformationByPlatformIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBindShopInformationByPlatformIDCompleted(this, new GetBindShopInformationByPlatformIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveBindShop", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Platform_BindShopEntity SaveBindShop(string sUserID, string sPlatformID, string sSessionID, string sAccount, string sShopType, out APIResult oAPIResult) {
            // Sends five strings and returns the entity the server hands back. The returned object
            // is built by deserializing the response, not taken from the inputs.
            object[] results = this.Invoke("SaveBindShop", new object[] {
                        sUserID,
                        sPlatformID,
                        sSessionID,
                        sAccount,
                        sShopType});
            // APIResult is read from index 1, the slot after the return value.
            oAPIResult = ((APIResult)(results[1]));
            return ((Platform_BindShopEntity)(results[0]));
        }
        
        /// <remarks/>
        public void SaveBindShopAsync(string sUserID, string sPlatformID, string sSessionID, string sAccount, string sShopType) {
            // Forwards with a null userState.
            this.SaveBindShopAsync(sUserID, sPlatformID, sSessionID, sAccount, sShopType, null);
        }
        
        /// <remarks/>
        public void SaveBindShopAsync(string sUserID, string sPlatformID, string sSessionID, string sAccount, string sShopType, object userState) {
            // The callback is created on first use and then kept.
            if ((this.SaveBindShopOperationCompleted == null)) {
                this.SaveBindShopOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveBindShopOperationCompleted);
            }
            // Asynchronous form with the same five arguments in the same order.
            this.InvokeAsync("SaveBindShop", new object[] {
                        sUserID,
                        sPlatformID,
                        sSessionID,
                        sAccount,
                        sShopType}, this.SaveBindShopOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SaveBindShopCompleted only if a handler is attached; otherwise the outcome,
        /// including errors, is dropped.
        /// </summary>
        private void OnSaveBindShopOperationCompleted(object arg) {
            if ((this.SaveBindShopCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveBindShopCompleted(this, new SaveBindShopCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateBindShop", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Platform_BindShopEntity UpdateBindShop(string sUserID, string sPlatformID, string sSessionID, Platform_BindShopEntity oEntity, out APIResult oAPIResult) {
            // Sends a whole Platform_BindShopEntity as the fourth argument; the serializer writes
            // its public members as XML. The entity in the reply is a new object deserialized from
            // the response, separate from oEntity.
            object[] results = this.Invoke("UpdateBindShop", new object[] {
                        sUserID,
                        sPlatformID,
                        sSessionID,
                        oEntity});
            // Same layout as the other calls: the out value at index 1 and the return value at
            // index 0.
            oAPIResult = ((APIResult)(results[1]));
            // The cast throws if the response holds a different type at index 0; a null element
            // yields null.
            return ((Platform_BindShopEntity)(results[0]));
        }
    }
}

#pragma warning restore 1591
