/*
 * Client-side SOAP proxy code that calls a remote web service over HTTP. doTopup packs its
 * seventeen input values into an object array, hands them to the inherited Invoke, and unpacks the
 * reply array into a return value plus two out parameters. The rest of the code declares
 * completion events, one per remote operation, in the event-based pattern the base protocol class
 * uses for asynchronous calls. doTopup and the events share no state of their own, only what the
 * base class instance holds, such as its Url.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ComponentModel;
using GardeLin.APIForWebStation;
using GardeLin.MyEntity;
using GardeLin.MyEntity.ShopEntity;
using GardeLin.Utility;

namespace GardeLin.BFLForClient.GardeLinService {
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The SOAP action and both namespaces must match what the server's binding expects, or the
        /// server will not route the request to its doTopup operation. Literal use with Wrapped
        /// style serializes the arguments as child elements of one wrapper element named after the
        /// operation. Each child is named after its C# parameter, so renaming a parameter changes
        /// what goes over the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/doTopup", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PlatForm_BalanceEntity doTopup(string sUserID, string sSessionID, string sTradePW, string sTradeID, string sTradeName, string sBusinessTypeID, string sBusinessType, string sBusinessTypeValueID, string sNumber1, string sNumber2, string sTradeGoodsCode, decimal dQTY, decimal dQTYForGoodsCode, decimal dPrice, decimal dTotalPrice, string sUnit, int iGoodsAndBusinessRelationID, out string sOrderNumber, out APIResult oAPIResult) {
            // Invoke matches this array to the method's in parameters by position, so the order
            // here must stay the same as in the signature. Swapping two of the strings would send
            // each value under the other's element name without any error. The out parameters are
            // not sent. Invoke blocks until the reply arrives, and a SOAP fault surfaces as a
            // SoapException, in which case neither out value is assigned and nothing is returned.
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
            // The reply array holds the return value first, then the out values in their declared
            // order, so index 1 is the order number and index 2 the result object. A reply value
            // of an unexpected type would throw InvalidCastException at these casts.
            sOrderNumber = ((string)(results[1]));
            oAPIResult = ((APIResult)(results[2]));
            // Both out parameters are assigned before this return, so on a normal exit the caller
            // receives all three values from the same reply.
            return ((PlatForm_BalanceEntity)(results[0]));
        }
        
        /// <summary>
        /// Each event here is a field-like event that starts with no subscribers. Its delegate type
        /// carries the operation name, so a handler for one operation's completion goes on the
        /// event of the same name. Subscribe before starting the matching asynchronous call,
        /// because a handler added after completion is not called for that call.
        /// </summary>
        public event GetOfficeRechargeCardForBuyUserCompletedEventHandler GetOfficeRechargeCardForBuyUserCompleted;
        
        public event UpdateCardStatusCompletedEventHandler UpdateCardStatusCompleted;
        
        public event BuyRechargeCardCompletedEventHandler BuyRechargeCardCompleted;
        
        public event isHaveRechargeCardCompletedEventHandler isHaveRechargeCardCompleted;
        
        public event isMustShowMiniWindowCompletedEventHandler isMustShowMiniWindowCompleted;
        
        public event closeMiniWindowCompletedEventHandler closeMiniWindowCompleted;
        
        public event LoginCompletedEventHandler LoginCompleted;
        
        /// <summary>
        /// Login, Login1 and Login2 each have their own completion event, so a handler attached to
        /// LoginCompleted is not called when Login1 or Login2 finishes.
        /// </summary>
        public event Login1CompletedEventHandler Login1Completed;
        
        public event Login2CompletedEventHandler Login2Completed;
        
        public event getUserEntityByEmailADAccountCompletedEventHandler getUserEntityByEmailADAccountCompleted;
        
        public event RegisterCompletedEventHandler RegisterCompleted;
        
        public event isExistCompletedEventHandler isExistCompleted;
        
        public event getUserNameByUserIDCompletedEventHandler getUserNameByUserIDCompleted;
        
        public event ModifyUserContactInformationCompletedEventHandler ModifyUserContactInformationCompleted;
        
        public event BindLoginWithComputerCompletedEventHandler BindLoginWithComputerCompleted;
        
        public event delBindLoginWithComputerCompletedEventHandler delBindLoginWithComputerCompleted;
        
        public event ModifyForPWCompletedEventHandler ModifyForPWCompleted;
        
        public event isRightTradePasswordCompletedEventHandler isRightTradePasswordCompleted;
        
        public event GetHelpPageURLCompletedEventHandler GetHelpPageURLCompleted;
        
        public event SaveOnLineTimeCompletedEventHandler SaveOnLineTimeCompleted;
        
        public event GetPlatFormInformationByUserIDCompletedEventHandler GetPlatFormInformationByUserIDCompleted;
        
        public event GetPWProtectionQuestionNameByUserIDCompletedEventHandler GetPWProtectionQuestionNameByUserIDCompleted;
        
        public event getLoginLogByUserIDCompletedEventHandler getLoginLogByUserIDCompleted;
        
        public event getLastTimeLogByUserIDCompletedEventHandler getLastTimeLogByUserIDCompleted;
        
        public event GetBalanceEntityByPlatFormIDCompletedEventHandler GetBalanceEntityByPlatFormIDCompleted;
        
        public event GetMySpreadUserCountCompletedEventHandler GetMySpreadUserCountCompleted;
        
        public event TopUpForPlatformCompletedEventHandler TopUpForPlatformCompleted;
        
        public event doTransferCompletedEventHandler doTransferCompleted;
        
        public event doBuySoftCompletedEventHandler doBuySoftCompleted;
        
        public event AutoUpgradeSoftCompletedEventHandler AutoUpgradeSoftCompleted;
        
        public event GetUpgradeSoftMoneyCompletedEventHandler GetUpgradeSoftMoneyCompleted;
        
        public event GetBuySoftLogListCompletedEventHandler GetBuySoftLogListCompleted;
        
        public event GetTotalBuySoftInformationCompletedEventHandler GetTotalBuySoftInformationCompleted;
        
        public event GetTradeInformationCompletedEventHandler GetTradeInformationCompleted;
        
        public event GetTradeTypeCompletedEventHandler GetTradeTypeCompleted;
        
        public event GetAllBusinessTypeCompletedEventHandler GetAllBusinessTypeCompleted;
        
        public event GetBusinessTypeByTradeNameCompletedEventHandler GetBusinessTypeByTradeNameCompleted;
        
        public event getGoodsInformationCompletedEventHandler getGoodsInformationCompleted;
        
        public event getBusinessTypeValueCompletedEventHandler getBusinessTypeValueCompleted;
        
        public event getBusinessTypeQTYCompletedEventHandler getBusinessTypeQTYCompleted;
        
        public event GetBusinessTypeForAutoTopupCardCompletedEventHandler GetBusinessTypeForAutoTopupCardCompleted;
        
        public event getBusinessTypeGameAreaCompletedEventHandler getBusinessTypeGameAreaCompleted;
        
        public event doTopUPCardCompletedEventHandler doTopUPCardCompleted;
        
        public event DeleteTopUPCardCompletedEventHandler DeleteTopUPCardCompleted;
        
        public event DeleteTopUPCardListCompletedEventHandler DeleteTopUPCardListCompleted;
        
        public event GetPlatformCardByPlatformIDCompletedEventHandler GetPlatformCardByPlatformIDCompleted;
        
        public event GetPlatformCardForSoftKeyByPlatformIDCompletedEventHandler GetPlatformCardForSoftKeyByPlatformIDCompleted;
        
        public event GetTradeForIntegralByPlatformIDCompletedEventHandler GetTradeForIntegralByPlatformIDCompleted;
        
        public event getIntegralRateEntityFroBuySoftCompletedEventHandler getIntegralRateEntityFroBuySoftCompleted;
        
        public event GetPWProtectionQuestionCompletedEventHandler GetPWProtectionQuestionCompleted;
        
        public event SavePWProtectionCompletedEventHandler SavePWProtectionCompleted;
        
        public event ModifyPWProtectionCompletedEventHandler ModifyPWProtectionCompleted;
        
        public event FindPassword1CompletedEventHandler FindPassword1Completed;
        
        public event FindPassword1ForLoginCompletedEventHandler FindPassword1ForLoginCompleted;
        
        public event FindPassword2CompletedEventHandler FindPassword2Completed;
        
        public event FindPassword2ForLoginCompletedEventHandler FindPassword2ForLoginCompleted;
        
        public event FindPWProtectionAnswerCompletedEventHandler FindPWProtectionAnswerCompleted;
        
        public event FindLoginPWCompletedEventHandler FindLoginPWCompleted;
        
        public event GetTop5NoticeCompletedEventHandler GetTop5NoticeCompleted;
        
        public event GetTop5NoticeForNetPhoneCompletedEventHandler GetTop5NoticeForNetPhoneCompleted;
        
        public event GetPlatFormTypeDropdownListCompletedEventHandler GetPlatFormTypeDropdownListCompleted;
        
        public event GetTopUpInformationForTaoBaoByPlatformIDCompletedEventHandler GetTopUpInformationForTaoBaoByPlatformIDCompleted;
        
        public event getTopUpLogByPlatformIDCompletedEventHandler getTopUpLogByPlatformIDCompleted;
        
        public event GetOrderNumberStatusByOrderNumberCompletedEventHandler GetOrderNumberStatusByOrderNumberCompleted;
        
        public event GetGameAreaByTradeCodeCompletedEventHandler GetGameAreaByTradeCodeCompleted;
        
        public event GetBusinessTypeValueCompletedEventHandler GetBusinessTypeValueCompleted;
        
        public event GetPhoneRegionCompletedEventHandler GetPhoneRegionCompleted;
        
        /// <summary>
        /// doTopupForServer, TopUpForPlatform and doTopUPCard are separate operations from doTopup,
        /// each with its own event. Subscribing to one does not report completion of the others,
        /// and since C# names are case-sensitive, the exact event name must be used.
        /// </summary>
        public event doTopupForServerCompletedEventHandler doTopupForServerCompleted;
    }
}
