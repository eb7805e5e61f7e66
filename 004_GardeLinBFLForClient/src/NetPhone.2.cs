/*
 * Reads and saves a user's network phone settings through the FoWebService member. Each call's
 * APIResult is turned into a text message via Common.doAPIMsg, and the service's entity is
 * returned unchanged.
 */
namespace GardeLin.BFLForClient
{
    /// <summary>
    /// 贩子中心网络电话设置类
    /// </summary>
    public class NetPhone : BFLBaseCls
    {
        #region 贩子中心网络电话设置

        /// <summary>
        /// 保存网络电话设置
        /// </summary>
        /// <param name="sUserID">用户id</param>
        /// <param name="sSessionID">用户登录会话ID</param>
        /// <param name="sPlatformID">用户所属平台ID</param>
        /// <param name="sAD">用户行为自动码</param>
        /// <param name="sPW">密码</param>
        /// <param name="sMsg">描述信息</param>
        /// <returns>信息设置集合</returns>
        public GardeLinService.Sys_NetPhoneEntity SaveNetPhone(string sUserID, string sSessionID, string sPlatformID, string sAD, string sPW, out string sMsg)
        {
            GardeLin.BFLForClient.GardeLinService.APIResult oAPIResult;

            // The service takes the platform ID before the session ID, so the arguments are passed
            // in a different order from this method's parameters.
            GardeLinService.Sys_NetPhoneEntity oSys_NetPhoneEntity = FoWebService.SaveNetPhone(sUserID, sPlatformID, sSessionID, sAD, sPW, out oAPIResult);

            // sMsg is set from the call's APIResult, which gives callers the service's status text
            // alongside the returned entity.
            Common.doAPIMsg(oAPIResult, out sMsg);

            return oSys_NetPhoneEntity;
        }

        /// <summary>
        /// 获取网络电话设置信息
        /// </summary>
        /// <param name="sUserID">用户id</param>
        /// <param name="sSessionID">用户登录会话ID</param>
        /// <param name="sPlatformID">用户所属平台ID</param>
        /// <param name="sMsg">描述信息</param>
        /// <returns>信息设置集合</returns>
        public GardeLinService.Sys_NetPhoneEntity GetNetPhoneByUserID(string sUserID, string sPlatformID, string sSessionID, out string sMsg)
        {
            GardeLin.BFLForClient.GardeLinService.APIResult oAPIResult;

            // Here the parameters already arrive as user, platform, session, which matches the
            // service's order.
            GardeLinService.Sys_NetPhoneEntity oSys_NetPhoneEntity = FoWebService.getSysNetPhone(sUserID, sPlatformID, sSessionID, out oAPIResult);

            Common.doAPIMsg(oAPIResult, out sMsg);

            return oSys_NetPhoneEntity;
        }

        #endregion
    }
}
