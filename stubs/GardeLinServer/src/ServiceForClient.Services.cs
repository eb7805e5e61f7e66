// Stand-in for the product's back-end server, which can't be had here (see the README):
// ServiceForClient.asmx, the settings and services of the client's menus (per-shop monitor
// settings, the users an account brought in).
using System.Data;
using System.Web.Services;
using GardeLin.BFLForClient.GardeLinService;

namespace GardeLin.StandIn
{
    public partial class ServiceForClient
    {
        /// <summary>
        /// 保存一种店铺（ShopTypeID 1 淘宝，2 拍拍，3 有啊）的设置，getShopMonitorSettingByPlatformID 读回
        /// </summary>
        [WebMethod]
        public Shop_MonitorSettingForShopTypeEntity SaveShopSetting(string sUserID, string sPlatformID, string sSessionID,
            Shop_MonitorSettingForShopTypeEntity oEntity, out APIResult oAPIResult)
        {
            lock (Db)
            {
                if (SessionPlatform(sUserID, sSessionID, sPlatformID) == null || oEntity == null || !(oEntity.ShopTypeID >= 1 && oEntity.ShopTypeID <= 3))
                {
                    oAPIResult = Fail(SessionPlatform(sUserID, sSessionID, sPlatformID) == null ? SESSION_FAILED : "没有该类店铺！");
                    return null;
                }
                oEntity.PlatformID = int.Parse(sPlatformID);
                Save("MonitorForShopType", sPlatformID + "/" + oEntity.ShopTypeID, oEntity);
                oAPIResult = Ok();
                return oEntity;
            }
        }

        /// <summary>
        /// 由该用户推广注册的用户（账户、姓名、注册时间），按注册时间先后
        /// </summary>
        [WebMethod]
        public DataTable GetMySpreadUserByUserID(string sUserID, string sSessionID, string sPlatformID, out APIResult oAPIResult)
        {
            lock (Db)
            {
                if (!SessionOk(SessionPlatform(sUserID, sSessionID, sPlatformID), out oAPIResult))
                {
                    return null;
                }
                return Answer("SpreadUser", T("Sys_User", USER).Select(Where("SpreadUserID", sUserID), "CreateDate"),
                    "ID:int", "EMailADAccount", "UserNameChinese", "CreateDate:date");
            }
        }
    }
}
