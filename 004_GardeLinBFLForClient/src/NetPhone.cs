/*
 * Saves and reads a user's net-phone settings through the web service in FoWebService, filling
 * sMsg from the APIResult via Common.doAPIMsg.
 */
using GardeLin.BFLForClient.GardeLinService;

namespace GardeLin.BFLForClient
{
    /// <summary>
    /// Summary description for NetPhone.
    /// </summary>
    public class NetPhone : BFLBaseCls
    {
        public Sys_NetPhoneEntity SaveNetPhone(string sUserID, string sSessionID, string sPlatformID, string sAD, string sPW, out string sMsg)
        {
            APIResult o;
            // No try/catch here, so service exceptions reach the caller; the service takes
            // platform ID before session ID.
            Sys_NetPhoneEntity Entity = FoWebService.SaveNetPhone(sUserID, sPlatformID, sSessionID, sAD, sPW, out o);
            Common.doAPIMsg(o, out sMsg);
            return Entity;
        }
        public Sys_NetPhoneEntity GetNetPhoneByUserID(string sUserID, string sPlatformID, string sSessionID, out string sMsg)
        {
            APIResult o;
            Sys_NetPhoneEntity Entity = FoWebService.getSysNetPhone(sUserID, sPlatformID, sSessionID, out o);
            Common.doAPIMsg(o, out sMsg);
            return Entity;
        }
    }
}
