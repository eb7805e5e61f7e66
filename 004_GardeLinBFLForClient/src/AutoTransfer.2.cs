/*
 * Client-side wrappers around three web service calls for a platform's auto-transfer setup:
 * reading its settings, saving them, and fetching the shop accounts bound to it. Each method calls
 * the proxy inherited from BFLBaseCls. It then lets Common.doAPIMsg turn the returned APIResult
 * into the caller's message and returns the service's result. Any exception is caught, its text
 * becomes the message and null is returned, so callers must check both the result and sMsg.
 */
using System;
using System.Data;
using GardeLin.BFLForClient.GardeLinService;
using GardeLin.BFLForClient;
namespace GardeLin.BFLForClient
{
    /// AutoTransfer逻辑处理类
    /// Purpose:逻辑处理类
    public class AutoTransfer:BFLBaseCls
    {
        #region 构造函数
        public AutoTransfer()
        {
            
        }
        public AutoTransfer(Service oWebService)
            : base(oWebService)
        {

        }
        #endregion
        #region 获取自动交接中对账平台设置

        /// <summary>
        /// 获取自动交接中对账平台设置
        /// </summary>
        public Platform_AutoTransferEntity getAutoTransferEntityByPlatformID(string sUserID, string sSessionID, string sPlatformID, out string sMsg)
        {
            
            try
            {
                sMsg = "";
                APIResult oAPIResult;
                // The service takes the platform ID before the session ID, the reverse of this
                // method's own parameter order.
                Platform_AutoTransferEntity oEntity = FoWebService.getAutoTransferEntityByPlatformID(sUserID, sPlatformID, sSessionID, out oAPIResult);
                Common.doAPIMsg(oAPIResult, out sMsg);
                return oEntity;
            }
            catch (Exception ex)
            {
                // The exception text replaces any earlier message, and null tells the caller that
                // no entity was received.
                sMsg = ex.Message.ToString();
                return null;
            }
        }
        #endregion

        #region 保存对账平台设置

        /// <summary>
        /// 保存对账平台设置
        /// </summary>
        public Platform_AutoTransferEntity SaveAutoTransferSetting(string sUserID, string sSessionID, string sPlatformID, Platform_AutoTransferEntity Entity, out string sMsg)
        {

            try
            {
                sMsg = "";
                APIResult oAPIResult;
                // As in the read call, the platform ID goes before the session ID here.
                Platform_AutoTransferEntity oEntity = FoWebService.SaveAutoTransferSetting(sUserID,sPlatformID, sSessionID, Entity, out oAPIResult);
                Common.doAPIMsg(oAPIResult, out sMsg);
                return oEntity;
            }
            catch (Exception ex)
            {
                sMsg = ex.Message.ToString();
                return null;
            }
        }
        #endregion

        #region 获取绑定店铺账号

        /// <summary>
        /// 获取绑定店铺账号
        /// </summary>
        public DataTable GetAutoTransferLimitAccount(string sUserID, string sPlatformID, string sSessionID, Platform_AutoTransferEntity oEntity, out string sMsg)
        {
            try
            {
                sMsg = "";
                APIResult oAPIResult;
                DataTable sss = FoWebService.GetBindShopInformationByPlatformID(sUserID, sPlatformID, sSessionID,out oAPIResult);                
                Common.doAPIMsg(oAPIResult, out sMsg);
                return sss;
            }
            catch (Exception ex)
            {
                sMsg = ex.Message.ToString();
                return null;
            }
        }
        #endregion
    }
}
