/*
 * Fetches consignor business-scope tables from the remote service for the client. The four query
 * methods share one pattern. Each calls the inherited FoWebService with the user ID and session
 * ID, plus a trade code in the last method. Each then passes the returned APIResult to
 * Common.doAPIMsg to produce sMsg and returns the DataTable. Any exception is caught, its message
 * becomes sMsg and the method returns null, so callers must check for null and then read sMsg.
 */
using System;
using System.Windows.Forms;
using GardeLin.UtilityForClient;

using System.Data;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;


namespace GardeLin.BFLForClient
{
    /// <summary>
    /// 功能：寄售方
    /// </summary>
    public class Business:BFLBaseCls
    {
        /// <summary>
        /// WebService业务逻辑处理类,不带参数的构造函数
        /// </summary>
        public Business() { }

        /// <summary>
        /// WebService业务逻辑处理类
        /// </summary>
        /// <param name="oWebService">WebService类</param>
        public Business(GardeLinService.Service oWebService)
            : base(oWebService)
        { }

        /// <summary>
        /// 获得寄售方的经营范围
        /// </summary>
        /// <param name="sUserID"></param>
        /// <param name="sSessionID"></param>
        /// <param name="sMsg"></param>
        /// <returns></returns>
        public DataTable getBusinessTypeValue(string sUserID, string sSessionID,out string sMsg)
        {
            try
            {
                // Clearing sMsg first means it already holds a value before any other step runs;
                // doAPIMsg overwrites it on success and the catch overwrites it on failure.
                sMsg = "";
                GardeLinService.APIResult oAPIResult;
                // The service reports its status through oAPIResult rather than by throwing, so dt
                // is returned as received, whatever that status says, unless doAPIMsg itself
                // throws.
                DataTable dt = FoWebService.GetBusinessTypeValue(sUserID, sSessionID, out oAPIResult);
                Common.doAPIMsg(oAPIResult, out sMsg);
                return dt;
            }
            catch (Exception ex)
            {
                // Network, proxy or doAPIMsg failures all end here; returning null is the only
                // failure signal besides the message text.
                sMsg = ex.Message.ToString();
                return null;
            }
        }

        /// <summary>
        /// 获得寄售方有货的经营范围
        /// </summary>
        /// <param name="sUserID"></param>
        /// <param name="sSessionID"></param>
        /// <param name="sMsg"></param>
        /// <returns></returns>
        public DataTable getBusinessTypeQTY(string sUserID, string sSessionID, out string sMsg)
        {
            try
            {
                sMsg = "";
                GardeLinService.APIResult oAPIResult;
                // Same flow as getBusinessTypeValue, but the service returns only the scopes that
                // have stock.
                DataTable dt = FoWebService.getBusinessTypeQTY(sUserID, sSessionID, out oAPIResult);
                Common.doAPIMsg(oAPIResult, out sMsg);
                return dt;
            }
            catch (Exception ex)
            {
                sMsg = ex.Message.ToString();
                return null;
            }
        }

        /// <summary>
        /// 获得寄售方有货的游戏分区
        /// </summary>
        /// <param name="sUserID"></param>
        /// <param name="sSessionID"></param>
        /// <param name="sMsg"></param>
        /// <returns></returns>
        public DataTable getBusinessTypeGameArea(string sUserID, string sSessionID, out string sMsg)
        {
            try
            {
                sMsg = "";
                GardeLinService.APIResult oAPIResult;
                // Same flow again; the table lists game areas that have stock for this user.
                DataTable dt = FoWebService.getBusinessTypeGameArea(sUserID, sSessionID, out oAPIResult);
                Common.doAPIMsg(oAPIResult, out sMsg);
                return dt;
            }
            catch (Exception ex)
            {
                sMsg = ex.Message.ToString();
                return null;
            }
        }

        /// <summary>
        /// 根据交易编码得到游戏分区
        /// </summary>
        /// <param name="sUserID">用户id</param>
        /// <param name="sSessionID">session</param>
        /// <param name="sTradeCode">交易编码</param>
        /// <param name="sMsg">返回信息</param>
        /// <returns></returns>
        public DataTable getGameAreaByTradeCode(string sUserID, string sSessionID, string sTradeCode, out string sMsg)
        {
            try
            {
                sMsg = "";
                GardeLinService.APIResult oAPIResult;
                // sTradeCode is forwarded unchecked; an empty or unknown code is left for the
                // service to answer through oAPIResult.
                DataTable dt = FoWebService.GetGameAreaByTradeCode(sUserID, sSessionID, sTradeCode, out oAPIResult);
                Common.doAPIMsg(oAPIResult, out sMsg);
                return dt;
            }
            catch (Exception ex)
            {
                // As in the other queries, a null table together with the exception text is what
                // callers receive on failure.
                sMsg = ex.Message.ToString();
                return null;
            }
        }
    }
}
