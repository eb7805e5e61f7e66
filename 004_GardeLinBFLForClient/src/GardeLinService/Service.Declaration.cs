using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;


namespace GardeLin.BFLForClient.GardeLinService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServiceSoap", Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntityBase))]
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback doTopupOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTopUpLogInformationOperationCompleted;
        
        private System.Threading.SendOrPostCallback getIsHaveGoodInformationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBusinesAndGoodsInformationByOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveNoticeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNoticeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBindShopInformationByPlatformIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveBindShopOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateBindShopOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveBindShopOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllBindShoEntityOperationCompleted;
        
        private System.Threading.SendOrPostCallback getShopMonitorSettingByPlatformIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveShopSettingOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveMonitorOperationCompleted;
        
        private System.Threading.SendOrPostCallback getShopAPIEntityOperationCompleted;
        
        private System.Threading.SendOrPostCallback DepositShopOperationCompleted;
        
        private System.Threading.SendOrPostCallback deDepositShopOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAutoTransferEntityByPlatformIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveAutoTransferSettingOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAutoTransferLimitAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback doAutoTransferOperationCompleted;
        
        private System.Threading.SendOrPostCallback doConsignForAutoTransferOperationCompleted;
        
        private System.Threading.SendOrPostCallback doAutoSendCardAndPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback doConsignForAutoSendCardAndPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback doAutoTopUpOperationCompleted;
        
        private System.Threading.SendOrPostCallback doAutoTopUpSendErrorOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMsgOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveMsgInfrOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMsgInformationEntityByUserIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendVerificationCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback doCardForSoftKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuySoftBySoftKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSysNetPhoneOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveNetPhoneOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMySpreadUserByUserIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOfficeRechargeCardForBuyUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCardStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuyRechargeCardOperationCompleted;
        
        private System.Threading.SendOrPostCallback isHaveRechargeCardOperationCompleted;
        
        private System.Threading.SendOrPostCallback isMustShowMiniWindowOperationCompleted;
        
        private System.Threading.SendOrPostCallback closeMiniWindowOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback Login1OperationCompleted;
        
        private System.Threading.SendOrPostCallback Login2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserEntityByEmailADAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegisterOperationCompleted;
        
        private System.Threading.SendOrPostCallback isExistOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserNameByUserIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ModifyUserContactInformationOperationCompleted;
        
        private System.Threading.SendOrPostCallback BindLoginWithComputerOperationCompleted;
        
        private System.Threading.SendOrPostCallback delBindLoginWithComputerOperationCompleted;
        
        private System.Threading.SendOrPostCallback ModifyForPWOperationCompleted;
        
        private System.Threading.SendOrPostCallback isRightTradePasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHelpPageURLOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveOnLineTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPlatFormInformationByUserIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPWProtectionQuestionNameByUserIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLoginLogByUserIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLastTimeLogByUserIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBalanceEntityByPlatFormIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMySpreadUserCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback TopUpForPlatformOperationCompleted;
        
        private System.Threading.SendOrPostCallback doTransferOperationCompleted;
        
        private System.Threading.SendOrPostCallback doBuySoftOperationCompleted;
        
        private System.Threading.SendOrPostCallback AutoUpgradeSoftOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUpgradeSoftMoneyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBuySoftLogListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTotalBuySoftInformationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTradeInformationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTradeTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllBusinessTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBusinessTypeByTradeNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGoodsInformationOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBusinessTypeValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBusinessTypeQTYOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBusinessTypeForAutoTopupCardOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBusinessTypeGameAreaOperationCompleted;
        
        private System.Threading.SendOrPostCallback doTopUPCardOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteTopUPCardOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteTopUPCardListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPlatformCardByPlatformIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPlatformCardForSoftKeyByPlatformIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTradeForIntegralByPlatformIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getIntegralRateEntityFroBuySoftOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPWProtectionQuestionOperationCompleted;
        
        private System.Threading.SendOrPostCallback SavePWProtectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback ModifyPWProtectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindPassword1OperationCompleted;
        
        private System.Threading.SendOrPostCallback FindPassword1ForLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindPassword2OperationCompleted;
        
        private System.Threading.SendOrPostCallback FindPassword2ForLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindPWProtectionAnswerOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindLoginPWOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTop5NoticeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTop5NoticeForNetPhoneOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPlatFormTypeDropdownListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTopUpInformationForTaoBaoByPlatformIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTopUpLogByPlatformIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOrderNumberStatusByOrderNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGameAreaByTradeCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBusinessTypeValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPhoneRegionOperationCompleted;
        
        private System.Threading.SendOrPostCallback doTopupForServerOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public Service() {
            this.Url = global::GardeLin.BFLForClient.Properties.Settings.Default.BFLForClient_localhost_Service;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event doTopupCompletedEventHandler doTopupCompleted;
        
        public event GetTopUpLogInformationCompletedEventHandler GetTopUpLogInformationCompleted;
        
        public event getIsHaveGoodInformationCompletedEventHandler getIsHaveGoodInformationCompleted;
        
        public event GetBusinesAndGoodsInformationByCompletedEventHandler GetBusinesAndGoodsInformationByCompleted;
        
        public event SaveNoticeCompletedEventHandler SaveNoticeCompleted;
        
        public event GetNoticeCompletedEventHandler GetNoticeCompleted;
        
        public event GetBindShopInformationByPlatformIDCompletedEventHandler GetBindShopInformationByPlatformIDCompleted;
        
        public event SaveBindShopCompletedEventHandler SaveBindShopCompleted;
        
        public event UpdateBindShopCompletedEventHandler UpdateBindShopCompleted;
        
        public event RemoveBindShopCompletedEventHandler RemoveBindShopCompleted;
        
        public event getAllBindShoEntityCompletedEventHandler getAllBindShoEntityCompleted;
        
        public event getShopMonitorSettingByPlatformIDCompletedEventHandler getShopMonitorSettingByPlatformIDCompleted;
        
        public event SaveShopSettingCompletedEventHandler SaveShopSettingCompleted;
    }
}
