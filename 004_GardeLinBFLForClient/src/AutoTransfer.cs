/*
 * Gives client code three calls for platform auto-transfer data, each a thin wrapper over the web
 * service in FoWebService. Every method clears sMsg, calls the service with an APIResult out
 * value, lets Common.doAPIMsg turn that result into sMsg, and returns the service's value. Any
 * exception is caught: its message goes into sMsg and null is returned, so callers check null and
 * sMsg rather than catching.
 */
using System;
using System.Data;
using GardeLin.BFLForClient.GardeLinService;

namespace GardeLin.BFLForClient
{
    /// <summary>
    /// Summary description for AutoTransfer.
    /// </summary>
    public class AutoTransfer : BFLBaseCls
    {
        #region 初始化
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public AutoTransfer()
        {
        }

        /// <summary>
        /// 重载构造函数
        /// </summary>
        /// <param name="oWebService"></param>
        public AutoTransfer(Service oWebService)
            : base(oWebService) { }
        #endregion

        /// <summary>
        /// 根据PlatformID获取自动转账信息
        /// </summary>
        /// <param name="sUserID"></param>
        /// <param name="sSessionID"></param>
        /// <param name="sPlatformID"></param>
        /// <param name="sMsg"></param>
        /// <returns></returns>
        public Platform_AutoTransferEntity getAutoTransferEntityByPlatformID(string sUserID, string sSessionID, string sPlatformID, out string sMsg)
        {
            try
            {
                sMsg = "";
                APIResult o;
                // The service takes the platform ID before the session ID, so the arguments are
                // passed in a different order from this method's own parameters.
                Platform_AutoTransferEntity Entity = FoWebService.getAutoTransferEntityByPlatformID(sUserID, sPlatformID, sSessionID, out o);
                Common.doAPIMsg(o, out sMsg);
                return Entity;
            }
            catch (Exception ex)
            {
                // A null return with sMsg set here means the call itself threw; failures the
                // service reports through APIResult reach sMsg via doAPIMsg instead, and whatever
                // the service returned is still passed on.
                sMsg = ex.Message.ToString();
                return null;
            }
        }

        /// <summary>
        /// 保存自动转账信息
        /// </summary>
        /// <param name="sPlatformID"></param>
        /// <param name="Entity"></param>
        /// <param name="sMsg"></param>
        public Platform_AutoTransferEntity SaveAutoTransferSetting(string sUserID, string sSessionID, string sPlatformID, Platform_AutoTransferEntity Entity, out string sMsg)
        {
            try
            {
                sMsg = "";
                APIResult o;
                // Returns the entity the service sends back after saving, not the Entity passed
                // in, so callers should use the returned object.
                Platform_AutoTransferEntity oEntity = FoWebService.SaveAutoTransferSetting(sUserID, sPlatformID, sSessionID, Entity, out o);
                Common.doAPIMsg(o, out sMsg);
                return oEntity;
            }
            catch (Exception ex)
            {
                sMsg = ex.Message.ToString();
                return null;
            }
        }


        /// <summary>
        /// 获取自动转账对应关系
        /// </summary>
        /// <param name="sUserID"></param>
        /// <param name="sSessionID"></param>
        /// <param name="sMsg"></param>
        /// <returns></returns>
        public DataTable GetAutoTransferLimitAccount(string sUserID, string sPlatformID, string sSessionID, Platform_AutoTransferEntity oEntity, out string sMsg)
        {
            try
            {
                sMsg = "";
                APIResult o;
                // The table comes from the service's bound-shop lookup for the platform, with rows
                // and columns as the service defines them.
                DataTable dtr = FoWebService.GetBindShopInformationByPlatformID(sUserID, sPlatformID, sSessionID, out o);
                Common.doAPIMsg(o, out sMsg);
                return dtr;
            }
            catch (Exception ex)
            {
                sMsg = ex.Message.ToString();
                return null;
            }
        }
    }
}
