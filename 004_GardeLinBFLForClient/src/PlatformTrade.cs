using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using GardeLin.BFLForClient;
using GardeLin.BFLForClient.GardeLinService;
using System.Windows.Forms;


namespace GardeLin.BFLForClient
{
    public class PlatformTrade : BFLBaseCls
    {
        public PlatformTrade()
        	: base()
        {
        }
        public PlatformTrade(Service oWebService)
        	: base(oWebService)
        {
        }
        /// <summary>
        /// Exceptions from the service call propagate; only the API result is turned into sMsg.
        /// </summary>
        public PlatForm_BalanceEntity GetBalanceEntityByPlatFormID(string sUserID, string sSessionID, string sPlatFormID, ref string sMsg)
        {
            APIResult oAPIResult;
            PlatForm_BalanceEntity _objPlatFormBalanceEntity = (PlatForm_BalanceEntity)FoWebService.GetBalanceEntityByPlatFormID(sUserID, sSessionID, sPlatFormID, out oAPIResult);
            Common.doAPIMsg(oAPIResult, out sMsg);
            return _objPlatFormBalanceEntity;
        }

        /// <summary>
        /// dValue is passed by reference, so the service can replace the caller's amount.
        /// </summary>
        public PlatForm_BalanceEntity TopUpForPlatform(string sUserID, string sSessionID, string sPlatFormID, string sTopUpCard, ref decimal dValue, ref string sMsg)
        {
            APIResult oAPIResult;
            PlatForm_BalanceEntity _objPlatFormBalanceEntity = (PlatForm_BalanceEntity)FoWebService.TopUpForPlatform(sUserID, sSessionID, sPlatFormID, sTopUpCard, ref dValue, out oAPIResult);
            Common.doAPIMsg(oAPIResult, out sMsg);
            return _objPlatFormBalanceEntity;
        }

        public PlatForm_BalanceEntity doTransfer(string sUserID, string sSessionID, string sPlatformID, string sEmailADAccount
            ,  string sToEmailADAccount, decimal dAmount, string sTradePW, ref string sMsg)
        {
            APIResult oAPIResult;
            // The service takes the email account before the platform ID, which is a different
            // order from this method's parameters.
            PlatForm_BalanceEntity _objPlatFormBalanceEntity1 = (PlatForm_BalanceEntity)FoWebService.doTransfer(sUserID, sSessionID, sEmailADAccount, sPlatformID
                , sToEmailADAccount, dAmount, sTradePW, out oAPIResult);
            Common.doAPIMsg(oAPIResult, out sMsg);
            return _objPlatFormBalanceEntity1;
        }
    }
}
