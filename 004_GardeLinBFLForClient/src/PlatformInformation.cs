/*
 * Wraps web-service calls for a user's platform information, password-protection questions and
 * notice lists. The user-specific methods share one shape: call FoWebService with an APIResult out
 * value, let Common.doAPIMsg write the message into the caller's sMsg, and return the service's
 * value. None of them catch exceptions, so failures of the call itself reach the caller. sMsg is
 * passed by ref rather than out, so callers must assign it before the call.
 */
using System.Data;
using GardeLin.BFLForClient.GardeLinService;
namespace GardeLin.BFLForClient
{
    /// <summary>
    /// PlatformInformation 的摘要说明
    /// </summary>
    public class PlatformInformation : BFLBaseCls
    {
        #region 初始化Dal类
        public PlatformInformation() { }

        public PlatformInformation(Service oWebService)
            : base(oWebService) { }
        #endregion
				public PlatForm_informationEntity GetPlatFormInformationByUserID(string sUserID, string sSessionId, ref string sMsg)
        {
            APIResult oAPIResult;
            // The entity is returned even when doAPIMsg puts an error into sMsg, so callers read
            // sMsg to tell success from failure.
            PlatForm_informationEntity Entity = FoWebService.GetPlatFormInformationByUserID(sUserID, sSessionId, out oAPIResult);
            Common.doAPIMsg(oAPIResult, out sMsg);
            return Entity;
        }

        /// <summary>
        /// 获取密码保护问题
        /// </summary>
        /// <param name="sUserID"></param>
        /// <param name="sSessionID"></param>
        /// <param name="sMsg"></param>
        /// <returns></returns>
        public DataTable GetPWProtection(string sUserID, string sSessionID, ref string sMsg)
        {
            APIResult oAPIResult;
            DataTable dtr = FoWebService.GetPWProtectionQuestion(sUserID, sSessionID, out oAPIResult);
            Common.doAPIMsg(oAPIResult, out sMsg);
            return dtr;
        }

        /// <summary>
        ///保存密码保护问题
        /// </summary>
        /// <param name="sUserID"></param>
        /// <param name="sSessionID"></param>
        /// <param name="sQuestion"></param>
        /// <param name="sAnswer"></param>
        /// <param name="sQuestion1"></param>
        /// <param name="sAnswer1"></param>
        /// <param name="sMsg"></param>
        /// <returns></returns>
        public PlatForm_informationEntity SavePWProtection(string sUserID, string sSessionID,string sIdentityCard, string sQuestion, string sAnswer, string sQuestion1, string sAnswer1, ref string sMsg)
        {
            APIResult oAPIResult;
            // sIdentityCard goes to the service together with both question and answer pairs, in
            // one call.
            PlatForm_informationEntity Entity = FoWebService.SavePWProtection(sUserID, sSessionID,sIdentityCard, sQuestion, sAnswer, sQuestion1, sAnswer1, out oAPIResult);
            Common.doAPIMsg(oAPIResult, out sMsg);
            return Entity;
        }
        /// <summary>
        /// 修改密码保护问题
        /// </summary>
        /// <param name="sUserID"></param>
        /// <param name="sSessionID"></param>
        /// <param name="sOldAnswer"></param>
        /// <param name="sOldAnswer1"></param>
        /// <param name="sQuestion"></param>
        /// <param name="sAnswer"></param>
        /// <param name="sQuestion1"></param>
        /// <param name="sAnswer1"></param>
        /// <param name="sMsg"></param>
        /// <returns></returns>
        public PlatForm_informationEntity ModifyPWProtection(string sUserID, string sSessionID, string sOldAnswer, string sOldAnswer1, string sQuestion, string sAnswer, string sQuestion1, string sAnswer1,  ref string sMsg)
        {
            APIResult oAPIResult;
            // Old and new values are sent as given; this wrapper does not compare them itself.
            PlatForm_informationEntity Entity = FoWebService.ModifyPWProtection(sUserID, sSessionID, sOldAnswer, sOldAnswer1, sQuestion, sAnswer, sQuestion1, sAnswer1, out oAPIResult);
            Common.doAPIMsg(oAPIResult, out sMsg);
            return Entity;
        }
        /// <summary>
        /// 查找密码保护问题
        /// </summary>
        /// <param name="sUserID"></param>
        /// <param name="sSessionID"></param>
        /// <param name="sUserName"></param>
        /// <param name="sVerificationCode"></param>
        /// <param name="sMsg"></param>
        /// <returns></returns>
        public bool FindPWProtectionAnswer(string sUserID, string sSessionID, string sUserName, string sVerificationCode, ref string sMsg)
        {
            APIResult oAPIResult;
            // The bool is the service's answer as returned; sMsg carries the API message alongside
            // it.
            bool b = FoWebService.FindPWProtectionAnswer(sUserID, sSessionID, sUserName, sVerificationCode, out oAPIResult);
            Common.doAPIMsg(oAPIResult, out sMsg);
            return b;
        }
        /// <summary>
        /// 获取最新信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetTop5Notice()
        {
            // Takes no user or session and has no APIResult, so these notice calls give no sMsg;
            // exceptions reach the caller.
            return FoWebService.GetTop5Notice();
        }

        /// <summary>
        /// 获取最新话讯公告
        /// </summary>
        /// <returns></returns>
        public DataTable GetTop5NoticeForNetPhone()
        {
            // Same shape as GetTop5Notice, using the service's net-phone notice call.
            return FoWebService.GetTop5NoticeForNetPhone();
        }
    }
}
