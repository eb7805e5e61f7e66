/*
 * Wraps four business-type queries of the remote service, each returning a DataTable and reporting
 * problems through an out message. Every method follows one pattern: call the service held in
 * FoWebService by the base class with the user and session IDs, pass the returned APIResult to
 * Common.doAPIMsg to fill sMsg, and return the table. Any exception is caught and turned into a
 * null table plus the exception's message, so callers should check both the result and sMsg.
 */
using System;
using System.Data;
using GardeLin.BFLForClient.GardeLinService;

namespace GardeLin.BFLForClient
{
    /// <summary>
    /// 业务
    /// </summary>
    public class Business : BFLBaseCls
    {
        public Business()
        {
        }

        /// <summary>
        /// Hands the given service to the base class, where the query methods reach it as
        /// FoWebService; the parameterless overload passes no service to the base.
        /// </summary>
        public Business(GardeLinService.Service oWebService)
            : base(oWebService)
        {
        }

        #region 业务类型
        /// <summary>
        /// 业务类型
        /// </summary>
        public DataTable getBusinessTypeValue(string sUserID, string sSessionID, out string sMsg)
        {
            try
            {
                sMsg = "";
                APIResult oAPIResult;
                DataTable dt = FoWebService.GetBusinessTypeValue(sUserID, sSessionID, out oAPIResult);
                // On the normal path sMsg is whatever doAPIMsg derives from the service's
                // APIResult, and the table is returned whatever that message says.
                Common.doAPIMsg(oAPIResult, out sMsg);
                return dt;
            }
            catch (Exception oEx)
            {
                sMsg = oEx.Message.ToString();
                return null;
            }
        }
        #endregion

        #region 业务类型对账
        /// <summary>
        /// 业务类型对账
        /// </summary>
        public DataTable getBusinessTypeQTY(string sUserID, string sSessionID, out string sMsg)
        {
            try
            {
                sMsg = "";
                APIResult oAPIResult;
                DataTable dt = FoWebService.getBusinessTypeQTY(sUserID, sSessionID, out oAPIResult);
                Common.doAPIMsg(oAPIResult, out sMsg);
                return dt;
            }
            catch (Exception oEx)
            {
                sMsg = oEx.Message.ToString();
                return null;
            }
        }
        #endregion

        #region 业务类型游戏区
        /// <summary>
        /// 业务类型游戏区
        /// </summary>
        public DataTable getBusinessTypeGameArea(string sUserID, string sSessionID, out string sMsg)
        {
            try
            {
                sMsg = "";
                APIResult oAPIResult;
                DataTable dt = FoWebService.getBusinessTypeGameArea(sUserID, sSessionID, out oAPIResult);
                Common.doAPIMsg(oAPIResult, out sMsg);
                return dt;
            }
            catch (Exception oEx)
            {
                sMsg = oEx.Message.ToString();
                return null;
            }
        }
        #endregion

        #region 通过业务类型获取游戏区
        /// <summary>
        /// 通过业务类型获取游戏区
        /// </summary>
        public DataTable getGameAreaByTradeCode(string sUserID, string sSessionID, string sTradeCode, out string sMsg)
        {
            try
            {
                sMsg = "";
                APIResult oAPIResult;
                // Same pattern as the other lookups, except that sTradeCode is forwarded unchanged
                // as the extra query argument.
                DataTable dt = FoWebService.GetGameAreaByTradeCode(sUserID, sSessionID, sTradeCode, out oAPIResult);
                Common.doAPIMsg(oAPIResult, out sMsg);
                return dt;
            }
            catch (Exception oEx)
            {
                sMsg = oEx.Message.ToString();
                return null;
            }
        }
        #endregion
    }
}
