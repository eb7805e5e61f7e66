/*
 * Sends user feedback to the remote service and fetches the platform's notices from it. Both
 * methods call FoWebService from the base class, turn the returned APIResult into sMsg through
 * Common.doAPIMsg, and return the service's value as is.
 */
using GardeLin.UtilityForClient;

namespace GardeLin.BFLForClient
{
    public class GoodIdea : BFLBaseCls
    {

        public GoodIdea()
            : base() { }
        public GoodIdea(GardeLin.BFLForClient.GardeLinService.Service oWebService)
            : base(oWebService) { }
        #region 提交意见
        /// <summary>
        /// 保存用户意见
        /// </summary>
        /// <param name="sUserID"></param>
        /// <param name="sSessionID"></param>
        /// <param name="sIdea"></param>
        /// <param name="sMsg"></param>
        /// <returns></returns>
        public bool SaveNotice(string sUserID, string sSessionID,string sIdea,out string sMsg)
        {
            GardeLin.BFLForClient.GardeLinService.APIResult oAPIResult;
         
            // The bool comes straight from the service and is returned whatever sMsg says, so
            // callers may need to check both.
            bool bRet =
            FoWebService.SaveNotice(sUserID, sSessionID, sIdea, out oAPIResult);

            Common.doAPIMsg(oAPIResult, out sMsg);

            

            return bRet;
        }
        #endregion

        #region 公告
        /// <summary>
        /// 平台的公告
        /// </summary>
        public System.Data.DataTable GetNotice(string sUserID, string sSessionID, out string sMsg)
        {
            GardeLin.BFLForClient.GardeLinService.APIResult oAPIResult;
            // The notice table is returned even when sMsg reports a problem.
            System.Data.DataTable dt = FoWebService.GetNotice(sUserID, sSessionID, out oAPIResult);
            Common.doAPIMsg(oAPIResult, out sMsg);
            return dt;
        }
        #endregion
    }
}
