/*
 * Wraps the web service calls for monitor settings, per-shop-type settings and shop interface
 * parameters. Each method calls the service, turns its APIResult into a message with
 * Common.doAPIMsg and returns the service's entity unchanged. Callers therefore judge success from
 * the message, not from the returned value.
 */
using GardeLin.BFLForClient.GardeLinService;

namespace GardeLin.BFLForClient
{
    /// <summary>
    /// 店铺监控设置和店铺接口
    /// </summary>
    public class ShopSetting : BFLBaseCls
    {
        #region 初始化
        public ShopSetting()
            : base() { }

        public ShopSetting(Service oWebService)
            : base(oWebService) { }
        #endregion

        /// <summary>
        /// 监控设置，连同淘宝、拍拍、有啊三种店铺各自的设置
        /// </summary>
        public Shop_MonitorSettingEntity GetShopSettingByPlatformID(string sUserID, string sPlatformID, string sSessionID,
            ref Shop_MonitorSettingForShopTypeEntity oTaobaoEntity, ref Shop_MonitorSettingForShopTypeEntity oPaiPaiEntity,
            ref Shop_MonitorSettingForShopTypeEntity oYouAEntity, ref string sMsg)
        {
            APIResult oAPIResult;
            // The three ref parameters are passed on as out, so their incoming values are ignored
            // and replaced by the service's. The same holds for sMsg, which doAPIMsg must assign.
            Shop_MonitorSettingEntity oEntity = FoWebService.getShopMonitorSettingByPlatformID(sUserID, sPlatformID, sSessionID,
                out oTaobaoEntity, out oPaiPaiEntity, out oYouAEntity, out oAPIResult);
            Common.doAPIMsg(oAPIResult, out sMsg);
            return oEntity;
        }

        /// <summary>
        /// 店铺类型（1 淘宝，2 拍拍，3 有啊）的接口参数
        /// </summary>
        public Trade_ShopAPIEntity GetShopAPIEntity(string sUserID, string sSessionID, int iShopTypeID, out string sMsg)
        {
            APIResult oAPIResult;
            Trade_ShopAPIEntity oEntity = FoWebService.getShopAPIEntity(sUserID, sSessionID, iShopTypeID, out oAPIResult);
            Common.doAPIMsg(oAPIResult, out sMsg);
            return oEntity;
        }

        /// <summary>
        /// 保存监控设置，返回保存后的设置
        /// </summary>
        public Shop_MonitorSettingEntity SaveMonitor(string sUserID, string sPlatformID, string sSessionID,
            Shop_MonitorSettingEntity oEntity, ref string sMsg)
        {
            APIResult oAPIResult;
            // The returned entity is the one the service sends back after saving, not the oEntity
            // passed in.
            Shop_MonitorSettingEntity oSaved = FoWebService.SaveMonitor(sUserID, sPlatformID, sSessionID, oEntity, out oAPIResult);
            Common.doAPIMsg(oAPIResult, out sMsg);
            return oSaved;
        }

        /// <summary>
        /// 保存一种店铺（oEntity.ShopTypeID：1 淘宝，2 拍拍，3 有啊）的设置，返回保存后的设置
        /// </summary>
        public Shop_MonitorSettingForShopTypeEntity SaveShopSetting(string sUserID, string sPlatformID, string sSessionID,
            Shop_MonitorSettingForShopTypeEntity oEntity, ref string sMsg)
        {
            APIResult oAPIResult;
            // Follows the same pattern as SaveMonitor: sMsg is overwritten from the service
            // result, and the returned object is the service's copy of the settings.
            Shop_MonitorSettingForShopTypeEntity oSaved = FoWebService.SaveShopSetting(sUserID, sPlatformID, sSessionID, oEntity, out oAPIResult);
            Common.doAPIMsg(oAPIResult, out sMsg);
            return oSaved;
        }
    }
}
