/*
 * Adds two SOAP operations to the Service proxy. doAutoSendCardAndPassword sends a trade order
 * with its platform, shop type and trade password. It sends iTradeID as a ref value and takes the
 * service's value back. doConsignForAutoSendCardAndPassword sends an error flag, the order, a
 * trade ID and a message, and gets back only a bool. Both follow the proxy's pattern of packing
 * inputs in signature order and reading the reply array by position.
 */
namespace GardeLin.BFLForClient.GardeLinService
{
    public partial class Service
    {
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/doAutoSendCardAndPassword", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool doAutoSendCardAndPassword(string sUserID, string sSessionID, string sPlatformID, string sShopTypeID, string sTradePassword, TradeOrderEntity oTradeOrderEntity, ref int iTradeID, out APIResult oAPIResult) {
            // Invoke takes the non-out arguments in signature order. iTradeID goes out with its
            // current value.
            object[] results = this.Invoke("doAutoSendCardAndPassword", new object[] {
                        sUserID,
                        sSessionID,
                        sPlatformID,
                        sShopTypeID,
                        sTradePassword,
                        oTradeOrderEntity,
                        iTradeID});
            // Reply layout: [0] the bool result, [1] the new iTradeID, [2] the APIResult. iTradeID
            // is overwritten even when the result is false.
            iTradeID = ((int)(results[1]));
            oAPIResult = ((APIResult)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/doConsignForAutoSendCardAndPassword", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool doConsignForAutoSendCardAndPassword(string sUserID, string sSessionID, string sPlatformID, string sShopTypeID, string sTradePassword, int iErrorFlag, TradeOrderEntity oTradeOrderEntity, int iTradeID, string sMsg) {
            // Nine inputs in signature order, with iErrorFlag before the order and iTradeID and
            // sMsg last.
            object[] results = this.Invoke("doConsignForAutoSendCardAndPassword", new object[] {
                        sUserID,
                        sSessionID,
                        sPlatformID,
                        sShopTypeID,
                        sTradePassword,
                        iErrorFlag,
                        oTradeOrderEntity,
                        iTradeID,
                        sMsg});
            // Only the bool comes back, with no APIResult, so a false result carries no message.
            return ((bool)(results[0]));
        }
    }
}
