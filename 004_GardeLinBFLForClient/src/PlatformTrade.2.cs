/*
 * Wraps three balance operations on the remote service: reading a platform balance entity, topping
 * it up with a card, and transferring an amount to another account. Each method calls FoWebService
 * and converts the returned APIResult into sMsg through Common.doAPIMsg. It then returns the
 * PlatForm_BalanceEntity produced by the service. None of these methods catches exceptions, so
 * connection or service errors reach the caller directly.
 */
using System.Windows.Forms;
using GardeLin.UtilityForClient;

using System.Xml.Serialization;



namespace GardeLin.BFLForClient
{
    /// <summary>
    /// 功能：平台交易类，包括充值和转账功能
    /// </summary>
    public class PlatformTrade:BFLBaseCls
    {
        public PlatformTrade() { }
        /// <summary>
        /// Stores nothing itself; the proxy is handed to BFLBaseCls.
        /// </summary>
        public PlatformTrade(GardeLinService.Service oWebService)
            : base(oWebService)
        { }

        /// <summary>
        /// 根据平台ID获取平台余额实体
        /// </summary>
        /// <param name="sUserID">登陆用户的ID</param>
        /// <param name="sSessionID">登陆用户的Session</param>
        /// <param name="sPlatFormID">平台ID</param>
        /// <param name="sMsg">API消息</param>
        /// <returns>返回平台余额实体</returns>
        public GardeLinService.PlatForm_BalanceEntity GetBalanceEntityByPlatFormID
            (string sUserID,string sSessionID,string sPlatFormID,
            ref string sMsg)
        {
            GardeLinService.APIResult oAPIResult;

            // Whatever the service returns, including null, is passed back unchanged; only the
            // message goes through doAPIMsg.
            GardeLinService.PlatForm_BalanceEntity oPlatForm_BalanceEntity
                = FoWebService.GetBalanceEntityByPlatFormID
                (sUserID, sSessionID, sPlatFormID, out oAPIResult);

            // sMsg is ref here, but doAPIMsg assigns it through out, so the caller's incoming text
            // is always replaced when this line completes.
            Common.doAPIMsg(oAPIResult, out sMsg);

            return oPlatForm_BalanceEntity;
        }

        /// <summary>
        /// 为平台余额实体充值
        /// </summary>
        /// <param name="sUserID">登录用户的ID</param>
        /// <param name="sSessionID">登录用户的Session</param>
        /// <param name="sPlatFormID">平台卡余额的平台ID</param>
        /// <param name="sTopUpCard">充值卡</param>
        /// <param name="dValue">充值的金额</param>
        /// <param name="sMsg">API消息</param>
        /// <returns>返回平台余额实体</returns>
        public GardeLinService.PlatForm_BalanceEntity TopUpForPlatform
            (string sUserID, string sSessionID, string sPlatFormID, string sTopUpCard, ref decimal dValue, ref string sMsg)
        {
            GardeLinService.APIResult oAPIResult;

            // dValue goes to the proxy by ref, so after the call it holds the amount the service
            // sent back, which may replace the value the caller requested.
            GardeLinService.PlatForm_BalanceEntity oPlatForm_BalanceEntity =
                FoWebService.TopUpForPlatform(sUserID, sSessionID, sPlatFormID, sTopUpCard, ref dValue, out oAPIResult);
            

            Common.doAPIMsg(oAPIResult, out sMsg);

            return oPlatForm_BalanceEntity;
        }

        /// <summary>
        /// 平台余额转账
        /// </summary>
        /// <param name="sUserID">登陆用户的ID</param>
        /// <param name="sSessionID">登陆用户的Session</param>
        /// <param name="sEmailADAccount">登陆用户的邮箱账号</param>
        /// <param name="sPlatformID">平台ID</param>
        /// <param name="dAmount">转账金额</param>
        /// <param name="sTradePW">交易密码</param>
        /// <param name="sMsg">API消息</param>
        /// <returns></returns>
        public GardeLinService.PlatForm_BalanceEntity doTransfer
            (string sUserID, string sSessionID, string sPlatformID, string sEmailADAccount, string sToEmailADAccount, decimal dAmount, string sTradePW, ref string sMsg)
        {
            GardeLinService.APIResult oAPIResult;

            // dAmount and sTradePW are sent as given; the client side does no range check on the
            // amount.
            GardeLinService.PlatForm_BalanceEntity oPlatForm_BalanceEntity =
             FoWebService.doTransfer(sUserID, sSessionID, sEmailADAccount, sPlatformID, sToEmailADAccount, dAmount, sTradePW, out oAPIResult);

            // Any refusal by the service surfaces only through this message, since the returned
            // entity is passed back regardless.
            Common.doAPIMsg(oAPIResult, out sMsg);

            return oPlatForm_BalanceEntity;
        }
    }
}
