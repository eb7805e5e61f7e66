// Stand-in for the product's back-end server, which can't be had here (see the README):
// ServiceForClient.asmx, the platform's top-up cards (卡密) that the card store of the client
// (doCard) lists, takes into its local store and deletes. Making cards is a purchase: refused.
using System.Data;
using System.Web.Services;
using GardeLin.BFLForClient.GardeLinService;

namespace GardeLin.StandIn
{
    public partial class ServiceForClient
    {
        private static readonly string[] PLATFORMCARD = { "ID", "PlatformID", "CardNumber", "CardPassword", "FaceValue", "Status", "CreateDate" };

        #region 平台充值卡
        /// <summary>
        /// 用余额生成充值卡：不收款，拒绝
        /// </summary>
        [WebMethod]
        public PlatForm_BalanceEntity doTopUPCard(string sUserID, string sSessionID, string sPlatformID, string sTradePW, decimal dFaceValue, int iQTY,
            out APIResult oAPIResult)
        {
            return Refused(sUserID, sSessionID, sPlatformID, out oAPIResult);
        }

        /// <summary>
        /// 平台的充值卡
        /// </summary>
        [WebMethod]
        public DataTable GetPlatformCardByPlatformID(string sUserID, string sSessionID, string sPlatformID, out APIResult oAPIResult)
        {
            lock (Db)
            {
                if (!SessionOk(SessionPlatform(sUserID, sSessionID, sPlatformID), out oAPIResult))
                {
                    return null;
                }
                return Answer("PlatformCard", T("PlatformCard", PLATFORMCARD).Select(Where("PlatformID", sPlatformID)),
                    "ID:int", "CardNumber", "CardPassword", "FaceValue:decimal", "Status:int", "CreateDate:date");
            }
        }

        /// <summary>
        /// 删除平台的一张充值卡
        /// </summary>
        [WebMethod]
        public bool DeleteTopUPCard(string sUserID, string sSessionID, string sPlatformID, string sCardID, out APIResult oAPIResult)
        {
            lock (Db)
            {
                DataRow dr = Find(T("PlatformCard", PLATFORMCARD), "ID", sCardID);
                if (SessionPlatform(sUserID, sSessionID, sPlatformID) == null || dr == null || S(dr, "PlatformID") != sPlatformID)
                {
                    oAPIResult = Fail(SessionPlatform(sUserID, sSessionID, sPlatformID) == null ? SESSION_FAILED : "没有该充值卡！");
                    return false;
                }
                dr.Table.Rows.Remove(dr);
                oAPIResult = Ok();
                return true;
            }
        }
        #endregion
    }
}
