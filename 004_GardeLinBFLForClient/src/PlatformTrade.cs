/*
 * Client-side wrappers for the balance, top-up, transfer, trade history and recharge-card calls on
 * the web service proxy inherited from BFLBaseCls. Each method forwards its arguments to the
 * matching proxy method, passes the returned APIResult to Common.doAPIMsg to fill sMsg, and
 * returns the proxy's result unchanged. Every call takes the user ID and session ID. No exceptions
 * are caught here, so proxy failures reach the caller and leave sMsg without a message from this
 * call.
 */
using System;
using System.Data;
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
        /// <summary>
        /// Builds its own proxy aimed at the default service URL.
        /// </summary>
        public PlatformTrade()
        	: base()
        {
        }
        /// <summary>
        /// Reuses a proxy the caller already has, so several wrappers can share one.
        /// </summary>
        public PlatformTrade(Service oWebService)
        	: base(oWebService)
        {
        }
        public PlatForm_BalanceEntity GetBalanceEntityByPlatFormID(string sUserID, string sSessionID, string sPlatFormID, ref string sMsg)
        {
            APIResult oAPIResult;
            PlatForm_BalanceEntity _objPlatFormBalanceEntity = (PlatForm_BalanceEntity)FoWebService.GetBalanceEntityByPlatFormID(sUserID, sSessionID, sPlatFormID, out oAPIResult);
            // doAPIMsg runs only after the call returns, so sMsg is set only when the proxy did
            // not throw.
            Common.doAPIMsg(oAPIResult, out sMsg);
            return _objPlatFormBalanceEntity;
        }

        /// <summary>
        /// dValue is passed by ref through to the proxy, so whatever value the proxy writes back
        /// replaces the caller's value.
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
            // The proxy takes the sender account before the platform ID, so the arguments are
            // reordered relative to this method's own parameters.
            PlatForm_BalanceEntity _objPlatFormBalanceEntity1 = (PlatForm_BalanceEntity)FoWebService.doTransfer(sUserID, sSessionID, sEmailADAccount, sPlatformID
                , sToEmailADAccount, dAmount, sTradePW, out oAPIResult);
            Common.doAPIMsg(oAPIResult, out sMsg);
            return _objPlatFormBalanceEntity1;
        }

        #region 财务和积分查询
        /// <summary>
        /// 平台在 dtStart 到 dtEnd 之间的资金交易记录
        /// </summary>
        public DataTable GetTradeInformation(string sUserID, string sSessionID, string sPlatformID, DateTime dtStart, DateTime dtEnd, out string sMsg)
        {
            APIResult oAPIResult;
            // dtStart and dtEnd are sent as given, with no range check here.
            DataTable _dt = FoWebService.GetTradeInformation(sUserID, sSessionID, sPlatformID, dtStart, dtEnd, out oAPIResult);
            Common.doAPIMsg(oAPIResult, out sMsg);
            return _dt;
        }

        /// <summary>
        /// 平台得到积分的交易记录
        /// </summary>
        public DataTable GetTradeForIntegralByPlatformID(string sUserID, string sSessionID, string sPlatformID, out string sMsg)
        {
            APIResult oAPIResult;
            // The platform ID alone selects the records, with no date range.
            DataTable _dt = FoWebService.GetTradeForIntegralByPlatformID(sUserID, sSessionID, sPlatformID, out oAPIResult);
            Common.doAPIMsg(oAPIResult, out sMsg);
            return _dt;
        }
        #endregion

        #region 充值卡批发
        /// <summary>
        /// 本平台买到的充值卡
        /// </summary>
        public DataTable GetOfficeRechargeCardForBuyUser(string sUserID, string sSessionID, string sPlatformID, out string sMsg)
        {
            APIResult oAPIResult;
            // The rows come straight from the proxy, without the row numbering that the software
            // list adds.
            DataTable _dt = FoWebService.GetOfficeRechargeCardForBuyUser(sUserID, sSessionID, sPlatformID, out oAPIResult);
            Common.doAPIMsg(oAPIResult, out sMsg);
            return _dt;
        }

        /// <summary>
        /// 该面值的充值卡库存够不够 iQTY 张
        /// </summary>
        public bool isHaveRechargeCard(string sUserID, string sSessionID, decimal dFaceValue, int iQTY, out string sMsg)
        {
            APIResult oAPIResult;
            // The proxy's bool is returned unchanged, with sMsg filled alongside it.
            bool _bResult = FoWebService.isHaveRechargeCard(sUserID, sSessionID, dFaceValue, iQTY, out oAPIResult);
            Common.doAPIMsg(oAPIResult, out sMsg);
            return _bResult;
        }

        /// <summary>
        /// 用余额买 iQTY 张该面值的充值卡（要交易密码），返回扣款后的余额
        /// </summary>
        public PlatForm_BalanceEntity BuyRechargeCard(string sUserID, string sSessionID, string sPlatformID, string sTradePW, decimal dFaceValue, int iQTY, out string sMsg)
        {
            APIResult oAPIResult;
            // No cast is needed here because the proxy's return value is already assignable to
            // PlatForm_BalanceEntity.
            PlatForm_BalanceEntity _obj = FoWebService.BuyRechargeCard(sUserID, sSessionID, sPlatformID, sTradePW, dFaceValue, iQTY, out oAPIResult);
            Common.doAPIMsg(oAPIResult, out sMsg);
            return _obj;
        }

        /// <summary>
        /// 改买到的充值卡的状态（0 未使用，1 已使用）
        /// </summary>
        public bool UpdateCardStatus(string sUserID, string sSessionID, string sPlatformID, int iCardID, int iStatus, out string sMsg)
        {
            APIResult oAPIResult;
            // iStatus is passed on unchecked; the summary lists 0 and 1 as its meaningful values.
            bool _bResult = FoWebService.UpdateCardStatus(sUserID, sSessionID, sPlatformID, iCardID, iStatus, out oAPIResult);
            Common.doAPIMsg(oAPIResult, out sMsg);
            return _bResult;
        }
        #endregion
    }
}
