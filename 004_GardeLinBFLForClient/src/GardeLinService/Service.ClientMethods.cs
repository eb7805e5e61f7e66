/*
 * Declares the SOAP client side of the Service class, which derives from SoapHttpClientProtocol.
 * Each public method makes one synchronous, document-literal, wrapped call through Invoke. It
 * packs its non-out parameters into an object array in signature order and reads the reply array
 * back by position: element 0 is the return value, later elements are the ref and out parameters
 * in signature order, and the APIResult, where present, comes last. Most calls send the user ID
 * and session ID, but several put the platform ID before the session ID, so each array must follow
 * its own signature. Warning 1591 for public members without XML comments is silenced until the
 * matching restore at the end.
 */
#pragma warning disable 1591

namespace GardeLin.BFLForClient.GardeLinService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        // The backing fields of the events declared with add/remove accessors.
        private SaveMonitorCompletedEventHandler SaveMonitorCompletedHandler;
        private getShopAPIEntityCompletedEventHandler getShopAPIEntityCompletedHandler;
        private DepositShopCompletedEventHandler DepositShopCompletedHandler;
        private deDepositShopCompletedEventHandler deDepositShopCompletedHandler;
        private getAutoTransferEntityByPlatformIDCompletedEventHandler getAutoTransferEntityByPlatformIDCompletedHandler;
        private SaveAutoTransferSettingCompletedEventHandler SaveAutoTransferSettingCompletedHandler;
        private GetAutoTransferLimitAccountCompletedEventHandler GetAutoTransferLimitAccountCompletedHandler;
        private doAutoTransferCompletedEventHandler doAutoTransferCompletedHandler;
        private doConsignForAutoTransferCompletedEventHandler doConsignForAutoTransferCompletedHandler;
        private doAutoSendCardAndPasswordCompletedEventHandler doAutoSendCardAndPasswordCompletedHandler;
        private doConsignForAutoSendCardAndPasswordCompletedEventHandler doConsignForAutoSendCardAndPasswordCompletedHandler;
        private doAutoTopUpCompletedEventHandler doAutoTopUpCompletedHandler;
        private doAutoTopUpSendErrorCompletedEventHandler doAutoTopUpSendErrorCompletedHandler;
        private SendMsgCompletedEventHandler SendMsgCompletedHandler;
        private SaveMsgInfrCompletedEventHandler SaveMsgInfrCompletedHandler;
        private getMsgInformationEntityByUserIDCompletedEventHandler getMsgInformationEntityByUserIDCompletedHandler;
        private SendVerificationCodeCompletedEventHandler SendVerificationCodeCompletedHandler;
        private doCardForSoftKeyCompletedEventHandler doCardForSoftKeyCompletedHandler;
        private BuySoftBySoftKeyCompletedEventHandler BuySoftBySoftKeyCompletedHandler;
        private getSysNetPhoneCompletedEventHandler getSysNetPhoneCompletedHandler;
        private SaveNetPhoneCompletedEventHandler SaveNetPhoneCompletedHandler;
        private GetMySpreadUserByUserIDCompletedEventHandler GetMySpreadUserByUserIDCompletedHandler;
        private GetOfficeRechargeCardForBuyUserCompletedEventHandler GetOfficeRechargeCardForBuyUserCompletedHandler;
        private UpdateCardStatusCompletedEventHandler UpdateCardStatusCompletedHandler;
        private BuyRechargeCardCompletedEventHandler BuyRechargeCardCompletedHandler;
        private isHaveRechargeCardCompletedEventHandler isHaveRechargeCardCompletedHandler;
        private isMustShowMiniWindowCompletedEventHandler isMustShowMiniWindowCompletedHandler;
        private closeMiniWindowCompletedEventHandler closeMiniWindowCompletedHandler;
        private LoginCompletedEventHandler LoginCompletedHandler;
        private Login1CompletedEventHandler Login1CompletedHandler;
        private Login2CompletedEventHandler Login2CompletedHandler;
        private getUserEntityByEmailADAccountCompletedEventHandler getUserEntityByEmailADAccountCompletedHandler;
        private RegisterCompletedEventHandler RegisterCompletedHandler;
        private isExistCompletedEventHandler isExistCompletedHandler;
        private getUserNameByUserIDCompletedEventHandler getUserNameByUserIDCompletedHandler;
        private ModifyUserContactInformationCompletedEventHandler ModifyUserContactInformationCompletedHandler;
        private BindLoginWithComputerCompletedEventHandler BindLoginWithComputerCompletedHandler;
        private delBindLoginWithComputerCompletedEventHandler delBindLoginWithComputerCompletedHandler;
        private ModifyForPWCompletedEventHandler ModifyForPWCompletedHandler;
        private isRightTradePasswordCompletedEventHandler isRightTradePasswordCompletedHandler;
        private GetHelpPageURLCompletedEventHandler GetHelpPageURLCompletedHandler;
        private SaveOnLineTimeCompletedEventHandler SaveOnLineTimeCompletedHandler;
        private GetPlatFormInformationByUserIDCompletedEventHandler GetPlatFormInformationByUserIDCompletedHandler;
        private GetPWProtectionQuestionNameByUserIDCompletedEventHandler GetPWProtectionQuestionNameByUserIDCompletedHandler;
        private getLoginLogByUserIDCompletedEventHandler getLoginLogByUserIDCompletedHandler;
        private getLastTimeLogByUserIDCompletedEventHandler getLastTimeLogByUserIDCompletedHandler;
        private GetBalanceEntityByPlatFormIDCompletedEventHandler GetBalanceEntityByPlatFormIDCompletedHandler;
        private GetMySpreadUserCountCompletedEventHandler GetMySpreadUserCountCompletedHandler;
        private TopUpForPlatformCompletedEventHandler TopUpForPlatformCompletedHandler;
        private doTransferCompletedEventHandler doTransferCompletedHandler;
        private doBuySoftCompletedEventHandler doBuySoftCompletedHandler;
        private AutoUpgradeSoftCompletedEventHandler AutoUpgradeSoftCompletedHandler;
        private GetUpgradeSoftMoneyCompletedEventHandler GetUpgradeSoftMoneyCompletedHandler;
        private GetBuySoftLogListCompletedEventHandler GetBuySoftLogListCompletedHandler;
        private GetTotalBuySoftInformationCompletedEventHandler GetTotalBuySoftInformationCompletedHandler;
        private GetTradeInformationCompletedEventHandler GetTradeInformationCompletedHandler;
        private GetTradeTypeCompletedEventHandler GetTradeTypeCompletedHandler;
        private GetAllBusinessTypeCompletedEventHandler GetAllBusinessTypeCompletedHandler;
        private GetBusinessTypeByTradeNameCompletedEventHandler GetBusinessTypeByTradeNameCompletedHandler;
        private getGoodsInformationCompletedEventHandler getGoodsInformationCompletedHandler;
        private getBusinessTypeValueCompletedEventHandler getBusinessTypeValueCompletedHandler;
        private getBusinessTypeQTYCompletedEventHandler getBusinessTypeQTYCompletedHandler;
        private GetBusinessTypeForAutoTopupCardCompletedEventHandler GetBusinessTypeForAutoTopupCardCompletedHandler;
        private getBusinessTypeGameAreaCompletedEventHandler getBusinessTypeGameAreaCompletedHandler;
        private doTopUPCardCompletedEventHandler doTopUPCardCompletedHandler;
        private DeleteTopUPCardCompletedEventHandler DeleteTopUPCardCompletedHandler;
        private DeleteTopUPCardListCompletedEventHandler DeleteTopUPCardListCompletedHandler;
        private GetPlatformCardByPlatformIDCompletedEventHandler GetPlatformCardByPlatformIDCompletedHandler;
        private GetPlatformCardForSoftKeyByPlatformIDCompletedEventHandler GetPlatformCardForSoftKeyByPlatformIDCompletedHandler;
        private GetTradeForIntegralByPlatformIDCompletedEventHandler GetTradeForIntegralByPlatformIDCompletedHandler;
        private getIntegralRateEntityFroBuySoftCompletedEventHandler getIntegralRateEntityFroBuySoftCompletedHandler;
        private GetPWProtectionQuestionCompletedEventHandler GetPWProtectionQuestionCompletedHandler;
        private SavePWProtectionCompletedEventHandler SavePWProtectionCompletedHandler;
        private ModifyPWProtectionCompletedEventHandler ModifyPWProtectionCompletedHandler;
        private FindPassword1CompletedEventHandler FindPassword1CompletedHandler;
        private FindPassword1ForLoginCompletedEventHandler FindPassword1ForLoginCompletedHandler;
        private FindPassword2CompletedEventHandler FindPassword2CompletedHandler;
        private FindPassword2ForLoginCompletedEventHandler FindPassword2ForLoginCompletedHandler;
        private FindPWProtectionAnswerCompletedEventHandler FindPWProtectionAnswerCompletedHandler;
        private FindLoginPWCompletedEventHandler FindLoginPWCompletedHandler;
        private GetTop5NoticeCompletedEventHandler GetTop5NoticeCompletedHandler;
        private GetTop5NoticeForNetPhoneCompletedEventHandler GetTop5NoticeForNetPhoneCompletedHandler;
        private GetPlatFormTypeDropdownListCompletedEventHandler GetPlatFormTypeDropdownListCompletedHandler;
        private GetTopUpInformationForTaoBaoByPlatformIDCompletedEventHandler GetTopUpInformationForTaoBaoByPlatformIDCompletedHandler;
        private getTopUpLogByPlatformIDCompletedEventHandler getTopUpLogByPlatformIDCompletedHandler;
        private GetOrderNumberStatusByOrderNumberCompletedEventHandler GetOrderNumberStatusByOrderNumberCompletedHandler;
        private GetGameAreaByTradeCodeCompletedEventHandler GetGameAreaByTradeCodeCompletedHandler;
        private GetBusinessTypeValueCompletedEventHandler GetBusinessTypeValueCompletedHandler;
        private GetPhoneRegionCompletedEventHandler GetPhoneRegionCompletedHandler;
        private doTopupForServerCompletedEventHandler doTopupForServerCompletedHandler;
        
        /// <summary>
        /// Tells whether url names a service on this machine on a port of 1024 or above. A null or
        /// empty url gives false; otherwise the answer is true only when the host is 'localhost' in
        /// any letter case and the port is at least 1024.
        /// </summary>
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            // A relative or malformed URL makes the Uri constructor throw UriFormatException to
            // the caller.
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Login", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Sys_UserEntity Login(string sEmailADAccount, string sPassword, string sCPUID, string sNetworkCard, out APIResult oAPIResult) {
            // Sends account, password, CPU ID and network card ID in that order; Register and
            // BindLoginWithComputer send the same pair of machine values.
            object[] results = this.Invoke("Login", new object[] {
                        sEmailADAccount,
                        sPassword,
                        sCPUID,
                        sNetworkCard});
            // Reply: [0] the user entity, [1] the APIResult. Common.doAPIMsg turns this APIResult
            // into an empty string on success or a message otherwise.
            oAPIResult = ((APIResult)(results[1]));
            return ((Sys_UserEntity)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getUserEntityByEmailADAccount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Sys_UserEntity getUserEntityByEmailADAccount(string sEmailADAccount, out APIResult oAPIResult) {
            // Sends only the account, with no user ID or session ID.
            object[] results = this.Invoke("getUserEntityByEmailADAccount", new object[] {
                        sEmailADAccount});
            oAPIResult = ((APIResult)(results[1]));
            // [0] is the user entity and [1] the APIResult, as for Login.
            return ((Sys_UserEntity)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Register", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Sys_UserEntity Register(string sEmailADAccount, string sPassword, string sTradePassword, string sUserNameChinese, string sMobilePhoneNumber, string sQQ, int iSpreadUserID, string sCPUID, string sNetworkCard, out APIResult oAPIResult) {
            // Nine inputs in signature order: account, both passwords, name, mobile, QQ, the int
            // iSpreadUserID and the two machine values. No session ID is sent.
            object[] results = this.Invoke("Register", new object[] {
                        sEmailADAccount,
                        sPassword,
                        sTradePassword,
                        sUserNameChinese,
                        sMobilePhoneNumber,
                        sQQ,
                        iSpreadUserID,
                        sCPUID,
                        sNetworkCard});
            // [0] the new user entity, [1] the APIResult.
            oAPIResult = ((APIResult)(results[1]));
            return ((Sys_UserEntity)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/isExist", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool isExist(string sEmailADAccount, out APIResult oAPIResult) {
            // Only the account is sent.
            object[] results = this.Invoke("isExist", new object[] {
                        sEmailADAccount});
            // The bool answer is at [0] and the APIResult at [1]; the answer alone does not show
            // whether the call succeeded.
            oAPIResult = ((APIResult)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getUserNameByUserID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getUserNameByUserID(string sUserID, out APIResult oAPIResult) {
            // Needs only the user ID, with no session.
            object[] results = this.Invoke("getUserNameByUserID", new object[] {
                        sUserID});
            oAPIResult = ((APIResult)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ModifyUserContactInformation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Sys_UserEntity ModifyUserContactInformation(string sUserID, string sSessionID, string sAddress, string sMobilePhoneNumber, string sQQ, string sMSN, string sVerificationCode, out APIResult oAPIResult) {
            // Seven inputs: user ID, session ID, address, mobile, QQ, MSN and the verification
            // code, in that order.
            object[] results = this.Invoke("ModifyUserContactInformation", new object[] {
                        sUserID,
                        sSessionID,
                        sAddress,
                        sMobilePhoneNumber,
                        sQQ,
                        sMSN,
                        sVerificationCode});
            // [0] is the user entity returned after the change, [1] the APIResult.
            oAPIResult = ((APIResult)(results[1]));
            return ((Sys_UserEntity)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BindLoginWithComputer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Sys_UserEntity BindLoginWithComputer(string sUserID, string sSessionID, string sCPUID, string sNetworkCard, out APIResult oAPIResult) {
            // Sends user ID, session ID, then the CPU ID and network card ID, in the same order as
            // Login.
            object[] results = this.Invoke("BindLoginWithComputer", new object[] {
                        sUserID,
                        sSessionID,
                        sCPUID,
                        sNetworkCard});
            oAPIResult = ((APIResult)(results[1]));
            return ((Sys_UserEntity)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/delBindLoginWithComputer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Sys_UserEntity delBindLoginWithComputer(string sUserID, string sSessionID, out APIResult oAPIResult) {
            // Only user ID and session ID are sent; the reply again carries a user entity and an
            // APIResult.
            object[] results = this.Invoke("delBindLoginWithComputer", new object[] {
                        sUserID,
                        sSessionID});
            oAPIResult = ((APIResult)(results[1]));
            return ((Sys_UserEntity)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetHelpPageURL", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetHelpPageURL(int iTypeID, out APIResult oAPIResult) {
            // Sends only the int page type, with no user or session.
            object[] results = this.Invoke("GetHelpPageURL", new object[] {
                        iTypeID});
            oAPIResult = ((APIResult)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveOnLineTime", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveOnLineTime(string sUserID, string sPlatformID, string sSessionID, decimal dOnLineTime, out APIResult oAPIResult) {
            // The order here is user ID, platform ID, then session ID, with the decimal online
            // time last, unlike most calls, which put the session ID second.
            object[] results = this.Invoke("SaveOnLineTime", new object[] {
                        sUserID,
                        sPlatformID,
                        sSessionID,
                        dOnLineTime});
            // [0] the bool result, [1] the APIResult.
            oAPIResult = ((APIResult)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPlatFormInformationByUserID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PlatForm_informationEntity GetPlatFormInformationByUserID(string sUserID, string sSessionId, out APIResult oAPIResult) {
            // Sends user ID and session ID; [0] of the reply is the platform information entity.
            object[] results = this.Invoke("GetPlatFormInformationByUserID", new object[] {
                        sUserID,
                        sSessionId});
            oAPIResult = ((APIResult)(results[1]));
            return ((PlatForm_informationEntity)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPWProtectionQuestionNameByUserID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetPWProtectionQuestionNameByUserID(string sUserID, out APIResult oAPIResult) {
            // Sends only the user ID, with no session.
            object[] results = this.Invoke("GetPWProtectionQuestionNameByUserID", new object[] {
                        sUserID});
            oAPIResult = ((APIResult)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getLoginLogByUserID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getLoginLogByUserID(string sUserID, string sSessionID, int iPageIndex, int iPageSize, ref int iRowsCount, out APIResult oAPIResult) {
            // Paged query: the page index and size go out, along with the current iRowsCount as a
            // ref value.
            object[] results = this.Invoke("getLoginLogByUserID", new object[] {
                        sUserID,
                        sSessionID,
                        iPageIndex,
                        iPageSize,
                        iRowsCount});
            // [1] writes the row count back into iRowsCount and [2] is the APIResult.
            // Common.AddRowIndexIndata takes the same page index and size to number the returned
            // rows.
            iRowsCount = ((int)(results[1]));
            oAPIResult = ((APIResult)(results[2]));
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getLastTimeLogByUserID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getLastTimeLogByUserID(string sUserID, string sSessionID, out APIResult oAPIResult) {
            // Only user ID and session ID are sent; [0] is a string.
            object[] results = this.Invoke("getLastTimeLogByUserID", new object[] {
                        sUserID,
                        sSessionID});
            oAPIResult = ((APIResult)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetBalanceEntityByPlatFormID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PlatForm_BalanceEntity GetBalanceEntityByPlatFormID(string sUserID, string sSessionID, string sPlatFormID, out APIResult oAPIResult) {
            // Sends user ID, session ID and platform ID in that order; [0] is the balance entity.
            object[] results = this.Invoke("GetBalanceEntityByPlatFormID", new object[] {
                        sUserID,
                        sSessionID,
                        sPlatFormID});
            oAPIResult = ((APIResult)(results[1]));
            return ((PlatForm_BalanceEntity)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMySpreadUserCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetMySpreadUserCount(string sUserID, string sSessionID, string sPlatformID, out APIResult oAPIResult) {
            // [0] is read back as an int count, [1] as the APIResult.
            object[] results = this.Invoke("GetMySpreadUserCount", new object[] {
                        sUserID,
                        sSessionID,
                        sPlatformID});
            oAPIResult = ((APIResult)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/TopUpForPlatform", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PlatForm_BalanceEntity TopUpForPlatform(string sUserID, string sSessionID, string sPlatFormID, string sTopUpCard, ref decimal dValue, out APIResult oAPIResult) {
            // Sends the card text and the current dValue, which is a ref value, after the platform
            // ID.
            object[] results = this.Invoke("TopUpForPlatform", new object[] {
                        sUserID,
                        sSessionID,
                        sPlatFormID,
                        sTopUpCard,
                        dValue});
            // dValue is replaced by reply element [1] and the APIResult is at [2], so the caller's
            // amount changes even when the call fails.
            dValue = ((decimal)(results[1]));
            oAPIResult = ((APIResult)(results[2]));
            return ((PlatForm_BalanceEntity)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/doTransfer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PlatForm_BalanceEntity doTransfer(string sUserID, string sSessionID, string sEmailADAccount, string sPlatformID, string sToEmailADAccount, decimal dAmount, string sTradePW, out APIResult oAPIResult) {
            // Seven inputs in order: user ID, session ID, sender account, platform ID, receiving
            // account, the decimal amount and the trade password.
            object[] results = this.Invoke("doTransfer", new object[] {
                        sUserID,
                        sSessionID,
                        sEmailADAccount,
                        sPlatformID,
                        sToEmailADAccount,
                        dAmount,
                        sTradePW});
            // [0] the balance entity, [1] the APIResult; there are no ref values.
            oAPIResult = ((APIResult)(results[1]));
            return ((PlatForm_BalanceEntity)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/doBuySoft", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PlatForm_BalanceEntity doBuySoft(string sUserID, string sSessionID, string sPlatformID, string sEmailADAccount, string sTradePW, string sBuyToEmailADAccount, string sSoftTypeID, string sSoftName, int iBuySoftFlag, out APIResult oAPIResult) {
            // Nine inputs ending with the software type ID, the software name and the int
            // iBuySoftFlag, after the trade password and the receiving account.
            object[] results = this.Invoke("doBuySoft", new object[] {
                        sUserID,
                        sSessionID,
                        sPlatformID,
                        sEmailADAccount,
                        sTradePW,
                        sBuyToEmailADAccount,
                        sSoftTypeID,
                        sSoftName,
                        iBuySoftFlag});
            // [0] is the balance entity, [1] the APIResult.
            oAPIResult = ((APIResult)(results[1]));
            return ((PlatForm_BalanceEntity)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AutoUpgradeSoft", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PlatForm_BalanceEntity AutoUpgradeSoft(string sUserID, string sSessionID, string sPlatformID, string sSoftTypeID, string sSoftType, out APIResult oAPIResult) {
            // Sends both sSoftTypeID and sSoftType as strings, after the platform ID.
            object[] results = this.Invoke("AutoUpgradeSoft", new object[] {
                        sUserID,
                        sSessionID,
                        sPlatformID,
                        sSoftTypeID,
                        sSoftType});
            // [0] the balance entity, [1] the APIResult.
            oAPIResult = ((APIResult)(results[1]));
            return ((PlatForm_BalanceEntity)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUpgradeSoftMoney", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal GetUpgradeSoftMoney(string sUserID, string sSessionID, string sPlatformID, string sSoftTypeID, out APIResult oAPIResult) {
            // Sends user ID, session ID, platform ID and software type ID.
            object[] results = this.Invoke("GetUpgradeSoftMoney", new object[] {
                        sUserID,
                        sSessionID,
                        sPlatformID,
                        sSoftTypeID});
            // [0] is unboxed as a decimal amount, [1] is the APIResult.
            oAPIResult = ((APIResult)(results[1]));
            return ((decimal)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetBuySoftLogList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetBuySoftLogList(string sUserID, string sSessionID, string sPlatformID, int iPageIndex, int iPageSize, ref int iRowscount, out APIResult oAPIResult) {
            // Paged like getLoginLogByUserID, with the platform ID before the page values and
            // iRowscount as a ref value.
            object[] results = this.Invoke("GetBuySoftLogList", new object[] {
                        sUserID,
                        sSessionID,
                        sPlatformID,
                        iPageIndex,
                        iPageSize,
                        iRowscount});
            // [1] replaces iRowscount with the service's count and [2] holds the APIResult.
            iRowscount = ((int)(results[1]));
            oAPIResult = ((APIResult)(results[2]));
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTotalBuySoftInformation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetTotalBuySoftInformation(string sUserID, string sSessionID, string sPlatformID, out APIResult oAPIResult) {
            // Sends user ID, session ID and platform ID, and returns a table.
            object[] results = this.Invoke("GetTotalBuySoftInformation", new object[] {
                        sUserID,
                        sSessionID,
                        sPlatformID});
            oAPIResult = ((APIResult)(results[1]));
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllBusinessType", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetAllBusinessType(string sUserID, string sSessionID, out APIResult oAPIResult) {
            // Sends only user ID and session ID; [0] is the full business type table.
            object[] results = this.Invoke("GetAllBusinessType", new object[] {
                        sUserID,
                        sSessionID});
            oAPIResult = ((APIResult)(results[1]));
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getBusinessTypeQTY", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getBusinessTypeQTY(string sUserID, string sSessionID, out APIResult oAPIResult) {
            // Same shape as GetAllBusinessType: a table at [0] and the APIResult at [1].
            object[] results = this.Invoke("getBusinessTypeQTY", new object[] {
                        sUserID,
                        sSessionID});
            oAPIResult = ((APIResult)(results[1]));
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getBusinessTypeGameArea", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getBusinessTypeGameArea(string sUserID, string sSessionID, out APIResult oAPIResult) {
            // Same shape again; the table at [0] holds the service's game areas.
            object[] results = this.Invoke("getBusinessTypeGameArea", new object[] {
                        sUserID,
                        sSessionID});
            oAPIResult = ((APIResult)(results[1]));
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getIntegralRateEntityFroBuySoft", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Sys_IntegralRateEntity getIntegralRateEntityFroBuySoft(string sUserID, string sSessionID, string sPlatformID, out APIResult oAPIResult) {
            // Sends user ID, session ID and platform ID; [0] is the rate entity.
            object[] results = this.Invoke("getIntegralRateEntityFroBuySoft", new object[] {
                        sUserID,
                        sSessionID,
                        sPlatformID});
            oAPIResult = ((APIResult)(results[1]));
            return ((Sys_IntegralRateEntity)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPWProtectionQuestion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetPWProtectionQuestion(string sUserID, string sSessionID, out APIResult oAPIResult) {
            // Sends only user ID and session ID; the question list comes back as a table.
            object[] results = this.Invoke("GetPWProtectionQuestion", new object[] {
                        sUserID,
                        sSessionID});
            oAPIResult = ((APIResult)(results[1]));
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SavePWProtection", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PlatForm_informationEntity SavePWProtection(string sUserID, string sSessionID, string sIdentityCard, string sQuestion, string sAnswer, string sQuestion1, string sAnswer1, out APIResult oAPIResult) {
            // Seven inputs: user ID, session ID, identity card, then two question-and-answer pairs
            // in order.
            object[] results = this.Invoke("SavePWProtection", new object[] {
                        sUserID,
                        sSessionID,
                        sIdentityCard,
                        sQuestion,
                        sAnswer,
                        sQuestion1,
                        sAnswer1});
            // [0] is the platform information entity after saving, [1] the APIResult.
            oAPIResult = ((APIResult)(results[1]));
            return ((PlatForm_informationEntity)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ModifyPWProtection", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PlatForm_informationEntity ModifyPWProtection(string sUserID, string sSessionID, string sOldAnswer, string sOldAnswer1, string sQuestion, string sAnswer, string sQuestion1, string sAnswer1, out APIResult oAPIResult) {
            // Eight inputs: the two old answers first, then the two new question-and-answer pairs.
            object[] results = this.Invoke("ModifyPWProtection", new object[] {
                        sUserID,
                        sSessionID,
                        sOldAnswer,
                        sOldAnswer1,
                        sQuestion,
                        sAnswer,
                        sQuestion1,
                        sAnswer1});
            // [0] is the platform information entity, [1] the APIResult.
            oAPIResult = ((APIResult)(results[1]));
            return ((PlatForm_informationEntity)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FindPassword1", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string FindPassword1(string sUserID, string sSessionID, string sIdentityCard, out APIResult oAPIResult) {
            // Sends user ID, session ID and identity card; [0] is a string.
            object[] results = this.Invoke("FindPassword1", new object[] {
                        sUserID,
                        sSessionID,
                        sIdentityCard});
            oAPIResult = ((APIResult)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FindPassword1ForLogin", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string FindPassword1ForLogin(string sUserID, string sIdentityCard, out APIResult oAPIResult) {
            // Unlike FindPassword1, it sends no session ID, only the user ID and identity card.
            object[] results = this.Invoke("FindPassword1ForLogin", new object[] {
                        sUserID,
                        sIdentityCard});
            oAPIResult = ((APIResult)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FindPassword2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Sys_UserEntity FindPassword2(string sUserID, string sSessionID, string sFindCode, string sAnswer, string sAnswer1, string sNewPassword, out APIResult oAPIResult) {
            // Six inputs: user ID, session ID, sFindCode, two answers and the new password.
            object[] results = this.Invoke("FindPassword2", new object[] {
                        sUserID,
                        sSessionID,
                        sFindCode,
                        sAnswer,
                        sAnswer1,
                        sNewPassword});
            // [0] the user entity, [1] the APIResult.
            oAPIResult = ((APIResult)(results[1]));
            return ((Sys_UserEntity)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FindPassword2ForLogin", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Sys_UserEntity FindPassword2ForLogin(string sUserID, string sFindCode, string sAnswer, string sAnswer1, string sNewPassword, out APIResult oAPIResult) {
            // Same as FindPassword2 without the session ID, so the order is user ID, sFindCode,
            // two answers, new password.
            object[] results = this.Invoke("FindPassword2ForLogin", new object[] {
                        sUserID,
                        sFindCode,
                        sAnswer,
                        sAnswer1,
                        sNewPassword});
            oAPIResult = ((APIResult)(results[1]));
            return ((Sys_UserEntity)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FindPWProtectionAnswer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool FindPWProtectionAnswer(string sUserID, string sSessionID, string sUserName, string sVerificationCode, out APIResult oAPIResult) {
            // Sends user ID, session ID, the user name and a verification code.
            object[] results = this.Invoke("FindPWProtectionAnswer", new object[] {
                        sUserID,
                        sSessionID,
                        sUserName,
                        sVerificationCode});
            // [0] the bool result, [1] the APIResult.
            oAPIResult = ((APIResult)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FindLoginPW", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool FindLoginPW(string sUserID, string sEmailADAccount, string sVerificationCode, out APIResult oAPIResult) {
            // Sends user ID, account and verification code, with no session.
            object[] results = this.Invoke("FindLoginPW", new object[] {
                        sUserID,
                        sEmailADAccount,
                        sVerificationCode});
            oAPIResult = ((APIResult)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTop5Notice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetTop5Notice() {
            // Takes no inputs and has no APIResult, so a failure shows up only as an exception or
            // an empty result.
            object[] results = this.Invoke("GetTop5Notice", new object[] {});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTop5NoticeForNetPhone", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetTop5NoticeForNetPhone() {
            // Like GetTop5Notice: no inputs and a table at [0] only.
            object[] results = this.Invoke("GetTop5NoticeForNetPhone", new object[] {});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPlatFormTypeDropdownList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetPlatFormTypeDropdownList(string sUserID, string sSessionID, out APIResult oAPIResult) {
            // Sends user ID and session ID; [0] is the table for the platform type list.
            object[] results = this.Invoke("GetPlatFormTypeDropdownList", new object[] {
                        sUserID,
                        sSessionID});
            oAPIResult = ((APIResult)(results[1]));
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTopUpInformationForTaoBaoByPlatformID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetTopUpInformationForTaoBaoByPlatformID(string sUserID, string sSessionID, string sPlatformID, out APIResult oAPIResult) {
            // Sends user ID, session ID and platform ID; [0] is a table.
            object[] results = this.Invoke("GetTopUpInformationForTaoBaoByPlatformID", new object[] {
                        sUserID,
                        sSessionID,
                        sPlatformID});
            oAPIResult = ((APIResult)(results[1]));
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getTopUpLogByPlatformID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getTopUpLogByPlatformID(string sUserID, string sSessionID, string sPlatformID, int iTypeID, out APIResult oAPIResult) {
            // Sends the int iTypeID after the platform ID.
            object[] results = this.Invoke("getTopUpLogByPlatformID", new object[] {
                        sUserID,
                        sSessionID,
                        sPlatformID,
                        iTypeID});
            // [0] is the log table, [1] the APIResult.
            oAPIResult = ((APIResult)(results[1]));
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetOrderNumberStatusByOrderNumber", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetOrderNumberStatusByOrderNumber(string sUserID, string sSessionID, string sOrderNumber, int iTypeID, out int iStatus, out APIResult oAPIResult) {
            // The out iStatus is not sent; only user ID, session ID, order number and type go out.
            object[] results = this.Invoke("GetOrderNumberStatusByOrderNumber", new object[] {
                        sUserID,
                        sSessionID,
                        sOrderNumber,
                        iTypeID});
            // Reply: [0] the string result, [1] the int iStatus, [2] the APIResult.
            iStatus = ((int)(results[1]));
            oAPIResult = ((APIResult)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetGameAreaByTradeCode", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetGameAreaByTradeCode(string sUserID, string sSessionID, string sTradeCode, out APIResult oAPIResult) {
            // Sends user ID, session ID and trade code; [0] is the game area table.
            object[] results = this.Invoke("GetGameAreaByTradeCode", new object[] {
                        sUserID,
                        sSessionID,
                        sTradeCode});
            oAPIResult = ((APIResult)(results[1]));
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetBusinessTypeValue", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetBusinessTypeValue(string sUserID, string sSessionID, out APIResult oAPIResult) {
            // Sends only user ID and session ID; [0] is a table.
            object[] results = this.Invoke("GetBusinessTypeValue", new object[] {
                        sUserID,
                        sSessionID});
            oAPIResult = ((APIResult)(results[1]));
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPhoneRegion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetPhoneRegion(string sUserID, string sSessionID, string sPhoneNumber, out APIResult oAPIResult) {
            // Sends the phone number after user ID and session ID; [0] is a string.
            object[] results = this.Invoke("GetPhoneRegion", new object[] {
                        sUserID,
                        sSessionID,
                        sPhoneNumber});
            oAPIResult = ((APIResult)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/doTopupForServer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PlatForm_BalanceEntity doTopupForServer(string sUserID, string sSessionID, string sTradePW, string sTradeID, string sTradeName, string sBusinessTypeID, string sBusinessType, string sBusinessTypeValueID, string sNumber1, string sNumber2, string sServerArea, string sServerID, string sTradeGoodsCode, decimal dQTY, decimal dQTYForGoods, decimal dPrice, decimal dTotalPrice, string sUnit, int iBusinessAndGoodID, string sRegion, out string sOrderNumber, out APIResult oAPIResult) {
            // Twenty inputs, all in signature order. The decimals for quantity, goods quantity,
            // price and total price sit between the trade goods code and the unit, and the int
            // iBusinessAndGoodID comes before the region.
            object[] results = this.Invoke("doTopupForServer", new object[] {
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
                        sServerArea,
                        sServerID,
                        sTradeGoodsCode,
                        dQTY,
                        dQTYForGoods,
                        dPrice,
                        dTotalPrice,
                        sUnit,
                        iBusinessAndGoodID,
                        sRegion});
            // sOrderNumber is an out value read from [1], and the APIResult is at [2].
            sOrderNumber = ((string)(results[1]));
            oAPIResult = ((APIResult)(results[2]));
            return ((PlatForm_BalanceEntity)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RemoveBindShop", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PlatForm_BalanceEntity RemoveBindShop(string sUserID, string sPlatformID, string sSessionID, string sTradePw, string sAccount, string sShopType, out Platform_BindShopEntity oBindShopEntity, out APIResult oAPIResult) {
            // Sends platform ID before session ID, then trade password, account and shop type. The
            // out oBindShopEntity is not sent.
            object[] results = this.Invoke("RemoveBindShop", new object[] {
                        sUserID,
                        sPlatformID,
                        sSessionID,
                        sTradePw,
                        sAccount,
                        sShopType});
            // Reply: [0] the balance entity, [1] the bind-shop entity, [2] the APIResult.
            oBindShopEntity = ((Platform_BindShopEntity)(results[1]));
            oAPIResult = ((APIResult)(results[2]));
            return ((PlatForm_BalanceEntity)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getAllBindShoEntity", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Platform_BindShopEntity[] getAllBindShoEntity(string sUserID, string sPlatformID, string sSessionID, out APIResult oAPIResult) {
            // Platform ID comes before session ID; [0] is an array of bind-shop entities.
            object[] results = this.Invoke("getAllBindShoEntity", new object[] {
                        sUserID,
                        sPlatformID,
                        sSessionID});
            oAPIResult = ((APIResult)(results[1]));
            return ((Platform_BindShopEntity[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getShopMonitorSettingByPlatformID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Shop_MonitorSettingEntity getShopMonitorSettingByPlatformID(string sUserID, string sPlatformID, string sSessionID, out Shop_MonitorSettingForShopTypeEntity oTaobaoEntity, out Shop_MonitorSettingForShopTypeEntity oPaiPaiEntity, out Shop_MonitorSettingForShopTypeEntity oYouAEntity, out APIResult oAPIResult) {
            // Sends user ID, platform ID and session ID in that order; the three shop-type out
            // values are not sent.
            object[] results = this.Invoke("getShopMonitorSettingByPlatformID", new object[] {
                        sUserID,
                        sPlatformID,
                        sSessionID});
            // [1] to [3] fill the three per-shop-type settings in the order of the out parameters,
            // and [4] is the APIResult.
            oTaobaoEntity = ((Shop_MonitorSettingForShopTypeEntity)(results[1]));
            oPaiPaiEntity = ((Shop_MonitorSettingForShopTypeEntity)(results[2]));
            oYouAEntity = ((Shop_MonitorSettingForShopTypeEntity)(results[3]));
            oAPIResult = ((APIResult)(results[4]));
            // [0] is the overall monitor setting entity.
            return ((Shop_MonitorSettingEntity)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveMonitor", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Shop_MonitorSettingEntity SaveMonitor(string sUserID, string sPlatformID, string sSessionID, Shop_MonitorSettingEntity oEntity, out APIResult oAPIResult) {
            // Sends the whole setting entity after user ID, platform ID and session ID.
            object[] results = this.Invoke("SaveMonitor", new object[] {
                        sUserID,
                        sPlatformID,
                        sSessionID,
                        oEntity});
            // [0] is the setting entity as returned after saving, [1] the APIResult.
            oAPIResult = ((APIResult)(results[1]));
            return ((Shop_MonitorSettingEntity)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getShopAPIEntity", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Trade_ShopAPIEntity getShopAPIEntity(string sUserID, string sSessionID, int iShopTypeID, out APIResult oAPIResult) {
            // The shop type goes out as an int after user ID and session ID.
            object[] results = this.Invoke("getShopAPIEntity", new object[] {
                        sUserID,
                        sSessionID,
                        iShopTypeID});
            oAPIResult = ((APIResult)(results[1]));
            return ((Trade_ShopAPIEntity)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DepositShop", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Platform_BindShopEntity DepositShop(string sUserID, string sSessionID, string sTradePW, int sShopTypeID, Platform_BindShopEntity oBindShopEntity, out APIResult oAPIResult) {
            // sShopTypeID is an int in this call, placed after the trade password and before the
            // bind-shop entity.
            object[] results = this.Invoke("DepositShop", new object[] {
                        sUserID,
                        sSessionID,
                        sTradePW,
                        sShopTypeID,
                        oBindShopEntity});
            // [0] is the bind-shop entity returned by the service, [1] the APIResult.
            oAPIResult = ((APIResult)(results[1]));
            return ((Platform_BindShopEntity)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/deDepositShop", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Platform_BindShopEntity deDepositShop(string sUserID, string sSessionID, string sTradePW, int sShopTypeID, Platform_BindShopEntity oBindShopEntity, out APIResult oAPIResult) {
            // Same shape as DepositShop: five inputs, with the int sShopTypeID and the bind-shop
            // entity last.
            object[] results = this.Invoke("deDepositShop", new object[] {
                        sUserID,
                        sSessionID,
                        sTradePW,
                        sShopTypeID,
                        oBindShopEntity});
            // [0] the bind-shop entity, [1] the APIResult.
            oAPIResult = ((APIResult)(results[1]));
            return ((Platform_BindShopEntity)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getAutoTransferEntityByPlatformID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Platform_AutoTransferEntity getAutoTransferEntityByPlatformID(string sUserID, string sPlatformID, string sSessionID, out APIResult oAPIResult) {
            // Platform ID before session ID; [0] is the auto-transfer entity.
            object[] results = this.Invoke("getAutoTransferEntityByPlatformID", new object[] {
                        sUserID,
                        sPlatformID,
                        sSessionID});
            oAPIResult = ((APIResult)(results[1]));
            return ((Platform_AutoTransferEntity)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveAutoTransferSetting", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Platform_AutoTransferEntity SaveAutoTransferSetting(string sUserID, string sPlatformID, string sSessionID, Platform_AutoTransferEntity Entity, out APIResult oAPIResult) {
            // Sends the whole auto-transfer entity after user ID, platform ID and session ID.
            object[] results = this.Invoke("SaveAutoTransferSetting", new object[] {
                        sUserID,
                        sPlatformID,
                        sSessionID,
                        Entity});
            // [0] is the entity returned after saving, [1] the APIResult.
            oAPIResult = ((APIResult)(results[1]));
            return ((Platform_AutoTransferEntity)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/doAutoTransfer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool doAutoTransfer(string sUserID, string sSessionID, string sPlatformID, string sShopTypeID, string sTradePassword, TradeOrderEntity oTradeOrderEntity, ref int iTradeShareqqId, out APIResult oAPIResult) {
            // Sends the order entity and the current iTradeShareqqId as a ref value after the
            // trade password.
            object[] results = this.Invoke("doAutoTransfer", new object[] {
                        sUserID,
                        sSessionID,
                        sPlatformID,
                        sShopTypeID,
                        sTradePassword,
                        oTradeOrderEntity,
                        iTradeShareqqId});
            // iTradeShareqqId is replaced from [1] and the APIResult is at [2].
            iTradeShareqqId = ((int)(results[1]));
            oAPIResult = ((APIResult)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/doConsignForAutoTransfer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool doConsignForAutoTransfer(string sUserID, string sSessionID, string sPlatformID, string sShopTypeID, int iTradeShareqqId, int iShopTypeID, TradeOrderEntity oTradeOrderEntity, int iConsignFlag, string sErrConsignMsg) {
            // Sends both the string sShopTypeID and the int iShopTypeID, then the order, the int
            // iConsignFlag and the message.
            object[] results = this.Invoke("doConsignForAutoTransfer", new object[] {
                        sUserID,
                        sSessionID,
                        sPlatformID,
                        sShopTypeID,
                        iTradeShareqqId,
                        iShopTypeID,
                        oTradeOrderEntity,
                        iConsignFlag,
                        sErrConsignMsg});
            // Only a bool at [0]; there is no APIResult.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/doAutoTopUp", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool doAutoTopUp(string sUserID, string sSessionID, string sPlatformID, string sTradePassword, string sShopTypeID, TradeOrderEntity oTradeOrderEntity, ref int iTradeLogID, out APIResult oAPIResult) {
            // The trade password comes before the shop type ID here, the reverse of doAutoTransfer
            // and doAutoSendCardAndPassword.
            object[] results = this.Invoke("doAutoTopUp", new object[] {
                        sUserID,
                        sSessionID,
                        sPlatformID,
                        sTradePassword,
                        sShopTypeID,
                        oTradeOrderEntity,
                        iTradeLogID});
            // iTradeLogID is replaced from [1] and the APIResult is at [2].
            iTradeLogID = ((int)(results[1]));
            oAPIResult = ((APIResult)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/doAutoTopUpSendError", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool doAutoTopUpSendError(string sUserID, string sSessionID, string sPlatformID, string sShopTypeID, TradeOrderEntity oTradeOrderEntity, int iFailType, int iTradeLogID, string sSendMsg) {
            // Sends the order, the int iFailType, iTradeLogID and the message, in signature order.
            object[] results = this.Invoke("doAutoTopUpSendError", new object[] {
                        sUserID,
                        sSessionID,
                        sPlatformID,
                        sShopTypeID,
                        oTradeOrderEntity,
                        iFailType,
                        iTradeLogID,
                        sSendMsg});
            // Only a bool at [0]; there is no APIResult.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SendMsg", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SendMsg(string sUserID, string sSessionID, string sMobileNumberList, string sMsgContent, string sMsgRemark, ref Sys_MsgInformationEntity oMsgInformationEntity, out APIResult oAPIResult) {
            // Sends the number list, the content, the remark and the current message entity, which
            // is a ref value.
            object[] results = this.Invoke("SendMsg", new object[] {
                        sUserID,
                        sSessionID,
                        sMobileNumberList,
                        sMsgContent,
                        sMsgRemark,
                        oMsgInformationEntity});
            // The message entity is replaced from [1], so the caller's reference then points at
            // the service's copy; [2] is the APIResult.
            oMsgInformationEntity = ((Sys_MsgInformationEntity)(results[1]));
            oAPIResult = ((APIResult)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveMsgInfr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveMsgInfr(string sUserID, string sPlatformID, string sSessionID, int iTypeID, ref PlatForm_BalanceEntity oBalanceEntity, ref Sys_MsgInformationEntity oMsgInformationEntity, out APIResult oAPIResult) {
            // Sends both ref entities, the balance first and then the message information, after
            // the int iTypeID.
            object[] results = this.Invoke("SaveMsgInfr", new object[] {
                        sUserID,
                        sPlatformID,
                        sSessionID,
                        iTypeID,
                        oBalanceEntity,
                        oMsgInformationEntity});
            // Reply: [1] replaces the balance entity, [2] the message information entity, [3] is
            // the APIResult; [0] is the bool result.
            oBalanceEntity = ((PlatForm_BalanceEntity)(results[1]));
            oMsgInformationEntity = ((Sys_MsgInformationEntity)(results[2]));
            oAPIResult = ((APIResult)(results[3]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getMsgInformationEntityByUserID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Sys_MsgInformationEntity getMsgInformationEntityByUserID(string sUserID, string sSessionID, out APIResult oAPIResult) {
            // Sends user ID and session ID; [0] is the message information entity.
            object[] results = this.Invoke("getMsgInformationEntityByUserID", new object[] {
                        sUserID,
                        sSessionID});
            oAPIResult = ((APIResult)(results[1]));
            return ((Sys_MsgInformationEntity)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SendVerificationCode", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SendVerificationCode(string sEmailADAccount, string sPhoneNumber, int iUserID, string sMsgType, string sCode, ref string sMsg) {
            // Sends no session ID: account, phone, the int user ID, message type, code and the
            // current sMsg, which is a ref value.
            object[] results = this.Invoke("SendVerificationCode", new object[] {
                        sEmailADAccount,
                        sPhoneNumber,
                        iUserID,
                        sMsgType,
                        sCode,
                        sMsg});
            // sMsg is replaced from [1] and [0] is an int result. There is no APIResult, so sMsg
            // is the only text sent back.
            sMsg = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/doCardForSoftKey", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool doCardForSoftKey(string sUserID, string sPlatformID, string sSessionID, string sTradePW, int iBusinessTypeID, string sBusinessName, int iQTY, out string sCardList, out APIResult oAPIResult) {
            // Sends the int business type ID, the name and the int quantity after the trade
            // password. The out sCardList is not sent.
            object[] results = this.Invoke("doCardForSoftKey", new object[] {
                        sUserID,
                        sPlatformID,
                        sSessionID,
                        sTradePW,
                        iBusinessTypeID,
                        sBusinessName,
                        iQTY});
            // sCardList is read from [1] as one string and the APIResult from [2].
            sCardList = ((string)(results[1]));
            oAPIResult = ((APIResult)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuySoftBySoftKey", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool BuySoftBySoftKey(string sUserID, string sPlatformID, string sSessionID, string sCardSoftKey, out APIResult oAPIResult) {
            // Sends the key text after user ID, platform ID and session ID.
            object[] results = this.Invoke("BuySoftBySoftKey", new object[] {
                        sUserID,
                        sPlatformID,
                        sSessionID,
                        sCardSoftKey});
            // [0] the bool result, [1] the APIResult.
            oAPIResult = ((APIResult)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getSysNetPhone", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Sys_NetPhoneEntity getSysNetPhone(string sUserID, string sPlatformID, string sSessionID, out APIResult oAPIResult) {
            // Platform ID before session ID; [0] is the entity.
            object[] results = this.Invoke("getSysNetPhone", new object[] {
                        sUserID,
                        sPlatformID,
                        sSessionID});
            oAPIResult = ((APIResult)(results[1]));
            return ((Sys_NetPhoneEntity)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveNetPhone", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Sys_NetPhoneEntity SaveNetPhone(string sUserID, string sPlatformID, string sSessionID, string sAD, string sPW, out APIResult oAPIResult) {
            // Sends sAD and sPW after user ID, platform ID and session ID.
            object[] results = this.Invoke("SaveNetPhone", new object[] {
                        sUserID,
                        sPlatformID,
                        sSessionID,
                        sAD,
                        sPW});
            // [0] is the entity as saved, [1] the APIResult.
            oAPIResult = ((APIResult)(results[1]));
            return ((Sys_NetPhoneEntity)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/isMustShowMiniWindow", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool isMustShowMiniWindow(string sUserID, string sSession, string sPlatformID, out string sUrl, out string sNoteMsg, out APIResult oAPIResult) {
            // Sends user ID, session and platform ID. sUrl and sNoteMsg are out values and are not
            // sent.
            object[] results = this.Invoke("isMustShowMiniWindow", new object[] {
                        sUserID,
                        sSession,
                        sPlatformID});
            // [1] is the URL, [2] the note text, [3] the APIResult, and [0] the bool that says
            // whether to show the window.
            sUrl = ((string)(results[1]));
            sNoteMsg = ((string)(results[2]));
            oAPIResult = ((APIResult)(results[3]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/closeMiniWindow", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void closeMiniWindow(string sUserID, string sSession, string sPlatformID) {
            // Returns nothing and the reply array is ignored, so only an exception reports a
            // failure.
            this.Invoke("closeMiniWindow", new object[] {
                        sUserID,
                        sSession,
                        sPlatformID});
        }
        
        #region account and security
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ModifyForPW", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Sys_UserEntity ModifyForPW(string sUserID, string sSessionID, string sOldPassword, string sNewPassword, int iPasswordType, out APIResult oAPIResult) {
            // Sends old and new passwords and the int iPasswordType, which selects which password
            // to change.
            object[] results = this.Invoke("ModifyForPW", new object[] {
                        sUserID,
                        sSessionID,
                        sOldPassword,
                        sNewPassword,
                        iPasswordType});
            // [0] is the user entity after the change, [1] the APIResult.
            oAPIResult = ((APIResult)(results[1]));
            return ((Sys_UserEntity)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/isRightTradePassword", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool isRightTradePassword(string sUserID, string sSessionID, string sTradePassword, out APIResult oAPIResult) {
            // Sends the trade password after user ID and session ID.
            object[] results = this.Invoke("isRightTradePassword", new object[] {
                        sUserID,
                        sSessionID,
                        sTradePassword});
            // [0] the bool answer, [1] the APIResult.
            oAPIResult = ((APIResult)(results[1]));
            return ((bool)(results[0]));
        }
        #endregion

        #region 资金和软件（财务、积分、充值卡、软件密钥）
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTradeInformation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetTradeInformation(string sUserID, string sSessionID, string sPlatformID, System.DateTime dtStart, System.DateTime dtEnd, out APIResult oAPIResult) {
            // Sends the start and end DateTime values after the platform ID.
            object[] results = this.Invoke("GetTradeInformation", new object[] {
                        sUserID,
                        sSessionID,
                        sPlatformID,
                        dtStart,
                        dtEnd});
            // [0] is the trade table for that period, [1] the APIResult.
            oAPIResult = ((APIResult)(results[1]));
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTradeForIntegralByPlatformID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetTradeForIntegralByPlatformID(string sUserID, string sSessionID, string sPlatformID, out APIResult oAPIResult) {
            // Sends user ID, session ID and platform ID; [0] is a table.
            object[] results = this.Invoke("GetTradeForIntegralByPlatformID", new object[] {
                        sUserID,
                        sSessionID,
                        sPlatformID});
            oAPIResult = ((APIResult)(results[1]));
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetOfficeRechargeCardForBuyUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetOfficeRechargeCardForBuyUser(string sUserID, string sSessionID, string sPlatformID, out APIResult oAPIResult) {
            // Same inputs as GetTradeForIntegralByPlatformID, with a table at [0].
            object[] results = this.Invoke("GetOfficeRechargeCardForBuyUser", new object[] {
                        sUserID,
                        sSessionID,
                        sPlatformID});
            oAPIResult = ((APIResult)(results[1]));
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/isHaveRechargeCard", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool isHaveRechargeCard(string sUserID, string sSessionID, decimal dFaceValue, int iQTY, out APIResult oAPIResult) {
            // Sends no platform ID, only user ID, session ID, the decimal face value and the int
            // quantity.
            object[] results = this.Invoke("isHaveRechargeCard", new object[] {
                        sUserID,
                        sSessionID,
                        dFaceValue,
                        iQTY});
            oAPIResult = ((APIResult)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuyRechargeCard", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PlatForm_BalanceEntity BuyRechargeCard(string sUserID, string sSessionID, string sPlatformID, string sTradePW, decimal dFaceValue, int iQTY, out APIResult oAPIResult) {
            // Sends the trade password, then the decimal face value and the int quantity, after
            // the platform ID.
            object[] results = this.Invoke("BuyRechargeCard", new object[] {
                        sUserID,
                        sSessionID,
                        sPlatformID,
                        sTradePW,
                        dFaceValue,
                        iQTY});
            // [0] is the balance entity, [1] the APIResult.
            oAPIResult = ((APIResult)(results[1]));
            return ((PlatForm_BalanceEntity)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateCardStatus", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateCardStatus(string sUserID, string sSessionID, string sPlatformID, int iCardID, int iStatus, out APIResult oAPIResult) {
            // The card ID and the new status both go out as ints after the platform ID.
            object[] results = this.Invoke("UpdateCardStatus", new object[] {
                        sUserID,
                        sSessionID,
                        sPlatformID,
                        iCardID,
                        iStatus});
            // [0] the bool result, [1] the APIResult.
            oAPIResult = ((APIResult)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPlatformCardForSoftKeyByPlatformID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetPlatformCardForSoftKeyByPlatformID(string sUserID, string sSessionID, string sPlatformID, out APIResult oAPIResult) {
            // Sends user ID, session ID and platform ID; [0] is a table.
            object[] results = this.Invoke("GetPlatformCardForSoftKeyByPlatformID", new object[] {
                        sUserID,
                        sSessionID,
                        sPlatformID});
            oAPIResult = ((APIResult)(results[1]));
            return ((System.Data.DataTable)(results[0]));
        }
        #endregion
        
        #region settings and services
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveShopSetting", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Shop_MonitorSettingForShopTypeEntity SaveShopSetting(string sUserID, string sPlatformID, string sSessionID, Shop_MonitorSettingForShopTypeEntity oEntity, out APIResult oAPIResult) {
            // Platform ID before session ID, then the per-shop-type setting entity.
            object[] results = this.Invoke("SaveShopSetting", new object[] {
                        sUserID,
                        sPlatformID,
                        sSessionID,
                        oEntity});
            // [0] is the setting entity as saved, [1] the APIResult.
            oAPIResult = ((APIResult)(results[1]));
            return ((Shop_MonitorSettingForShopTypeEntity)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMySpreadUserByUserID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetMySpreadUserByUserID(string sUserID, string sSessionID, string sPlatformID, out APIResult oAPIResult) {
            // Sends user ID, session ID and platform ID; [0] is a table.
            object[] results = this.Invoke("GetMySpreadUserByUserID", new object[] {
                        sUserID,
                        sSessionID,
                        sPlatformID});
            oAPIResult = ((APIResult)(results[1]));
            return ((System.Data.DataTable)(results[0]));
        }
        #endregion

        #region 卡库（平台充值卡）
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/doTopUPCard", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PlatForm_BalanceEntity doTopUPCard(string sUserID, string sSessionID, string sPlatformID, string sTradePW, decimal dFaceValue, int iQTY, out APIResult oAPIResult) {
            // Same inputs and order as BuyRechargeCard: trade password, decimal face value and int
            // quantity after the platform ID.
            object[] results = this.Invoke("doTopUPCard", new object[] {
                        sUserID,
                        sSessionID,
                        sPlatformID,
                        sTradePW,
                        dFaceValue,
                        iQTY});
            // [0] the balance entity, [1] the APIResult.
            oAPIResult = ((APIResult)(results[1]));
            return ((PlatForm_BalanceEntity)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPlatformCardByPlatformID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetPlatformCardByPlatformID(string sUserID, string sSessionID, string sPlatformID, out APIResult oAPIResult) {
            // Sends user ID, session ID and platform ID; [0] is the card table.
            object[] results = this.Invoke("GetPlatformCardByPlatformID", new object[] {
                        sUserID,
                        sSessionID,
                        sPlatformID});
            oAPIResult = ((APIResult)(results[1]));
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteTopUPCard", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteTopUPCard(string sUserID, string sSessionID, string sPlatformID, string sCardID, out APIResult oAPIResult) {
            // The card ID goes out as a string here, while UpdateCardStatus sends an int.
            object[] results = this.Invoke("DeleteTopUPCard", new object[] {
                        sUserID,
                        sSessionID,
                        sPlatformID,
                        sCardID});
            // [0] the bool result, [1] the APIResult.
            oAPIResult = ((APIResult)(results[1]));
            return ((bool)(results[0]));
        }
        #endregion
    }
}

#pragma warning restore 1591
