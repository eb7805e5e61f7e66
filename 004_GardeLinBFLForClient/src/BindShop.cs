/*
 * Wraps the remote service's shop-binding calls for the client: reading the bindings for a
 * platform, saving, updating and removing a binding, fetching all bindings at once, and moving
 * items into or out of a shop. Every method follows one pattern. It calls the matching method on
 * FoWebService, the service proxy held by the base class, and receives an APIResult through an out
 * parameter. It then hands that result to Common.doAPIMsg to produce the sMsg text and returns the
 * service's value unchanged. Callers read sMsg to learn how the call went; only logShip turns that
 * message into a bool itself.
 */
using System;
using System.Data;
using GardeLin.UtilityForClient;

namespace GardeLin.BFLForClient
{
    /// <summary>
    /// Holds no state of its own; every call goes through the FoWebService member inherited from
    /// the base class.
    /// </summary>
    public class BindShop : BFLBaseCls
    {
        /// <summary>
        /// Leaves the choice of service proxy to the parameterless base constructor.
        /// </summary>
        public BindShop()
            : base() { }
        /// <summary>
        /// Passes an existing service proxy to the base class, so this object makes its calls
        /// through that instance.
        /// </summary>
        public BindShop(GardeLin.BFLForClient.GardeLinService.Service oWebService)
            : base(oWebService) { }

        
        /// <summary>
        /// 获取绑定账户信息
        /// </summary>
        /// <param name="sUserID"></param>
        /// <param name="sPlatformID"></param>
        /// <param name="sSessionID"></param>
        /// <param name="sMsg"></param>
        /// <returns></returns>
        public DataTable GetBindShopInformationByPlatformID(string sUserID, string sPlatformID,
                                                            string sSessionID, out string sMsg)
        {
            GardeLin.BFLForClient.GardeLinService.APIResult oAPIResult;

            // The table comes back exactly as the service returned it, with no filtering or
            // reshaping here, and it is returned even when the APIResult reports a problem.
            DataTable oDataTable = FoWebService.GetBindShopInformationByPlatformID(sUserID, sPlatformID
                                                     , sSessionID, out oAPIResult);

            // sMsg must be assigned before returning because it is an out parameter; its text is
            // whatever Common.doAPIMsg derives from the APIResult.
            Common.doAPIMsg(oAPIResult, out sMsg);

            return oDataTable;
        }



        /// <summary>
        /// 保存绑定账户信息
        /// </summary>
        /// <param name="sUserID"></param>
        /// <param name="sPlatformID"></param>
        /// <param name="sSessionID"></param>
        /// <param name="sAccount"></param>
        /// <param name="sShopType"></param>
        /// <param name="sMsg"></param>
        /// <returns></returns>
        public GardeLin.BFLForClient.GardeLinService.Platform_BindShopEntity SaveBindShop(string sUserID, string sPlatformID,
                                                            string sSessionID, string sAccount, string sShopType, 
                                                            out string sMsg)
        {
            GardeLin.BFLForClient.GardeLinService.APIResult oAPIResult;
            GardeLin.BFLForClient.GardeLinService.Platform_BindShopEntity oEntity;
             // The service stores the binding and returns the resulting entity, which is passed
             // back as is whatever sMsg says.
             oEntity = FoWebService.SaveBindShop(sUserID, sPlatformID, sSessionID, sAccount, sShopType, out oAPIResult);
                Common.doAPIMsg(oAPIResult, out sMsg);
                return oEntity;
        }

        /// <summary>
        /// 解除绑定店铺
        /// </summary>
        /// <param name="sUserID"></param>
        /// <param name="sPlatformID"></param>
        /// <param name="sSessionID"></param>
        /// <param name="sTradePw"></param>
        /// <param name="sAccount"></param>
        /// <param name="sShopType"></param>
        /// <param name="oBindShopEntity"></param>
        /// <param name="sMsg"></param>
        /// <returns></returns>

        public GardeLin.BFLForClient.GardeLinService.PlatForm_BalanceEntity RemoveBindShop(string sUserID, string sPlatformID,
                                                            string sSessionID, string sTradePw, string sAccount, string sShopType,
                                                            out GardeLin.BFLForClient.GardeLinService.Platform_BindShopEntity oBindShopEntity,
                                                            out string sMsg)
        {
            GardeLin.BFLForClient.GardeLinService.APIResult oAPIResult;

            GardeLin.BFLForClient.GardeLinService.PlatForm_BalanceEntity oEntity;
            // One call yields two results: the return value is a balance entity, and the binding
            // entity arrives through oBindShopEntity. The trade password goes to the service
            // unchanged.
            oEntity = FoWebService.RemoveBindShop(sUserID, sPlatformID, sSessionID, sTradePw, sAccount, sShopType,
                                                    out oBindShopEntity,
                                                    out oAPIResult);
            Common.doAPIMsg(oAPIResult, out sMsg);

            return oEntity;
        }
        
        /// <summary>
        /// 获取所有绑定店铺
        /// </summary>
        /// <param name="sUserID"></param>
        /// <param name="sPlatformID"></param>
        /// <param name="sSegssionID"></param>
        /// <param name="oBindShopEntityForTaobao"></param>
        /// <param name="oBindShopEntityForPaiPai"></param>
        /// <param name="oBindShopEntityForYouA"></param>
        /// <param name="sMsg"></param>
        public void getAllBindShopEntity(string sUserID,string sPlatformID,string sSegssionID,
                                                out GardeLin.BFLForClient.GardeLinService.Platform_BindShopEntity oBindShopEntityForTaobao,
                                                out GardeLin.BFLForClient.GardeLinService.Platform_BindShopEntity oBindShopEntityForPaiPai,
                                                out GardeLin.BFLForClient.GardeLinService.Platform_BindShopEntity oBindShopEntityForYouA,
                                               out string sMsg)
        {
            GardeLin.BFLForClient.GardeLinService.APIResult oAPIResult;
            // The service hands back an array, which is then split by position into the three out
            // parameters.
            GardeLin.BFLForClient.GardeLinService.Platform_BindShopEntity[] oBindShopEntityList =
                                                    FoWebService.getAllBindShoEntity(sUserID, sPlatformID, sSegssionID,
                                                     out oAPIResult);
            // The message is set before the array is examined, so it reflects the service result
            // even when all three entities end up null.
            Common.doAPIMsg(oAPIResult,out sMsg);

            // Positions map to parameters in declaration order: index 0 goes to the first, 1 to
            // the second and 2 to the third, and any element past index 2 is dropped. Example: an
            // array of length 2 fills the first two and sets the third to null, while a null or
            // empty array sets all three to null.
            if (oBindShopEntityList != null)
            {
                oBindShopEntityForTaobao = oBindShopEntityList.Length>0?oBindShopEntityList[0]:null;
                oBindShopEntityForPaiPai = oBindShopEntityList.Length > 1?oBindShopEntityList[1]:null;
                oBindShopEntityForYouA = oBindShopEntityList.Length > 2?oBindShopEntityList[2]:null;
            }
            else
            {
                oBindShopEntityForTaobao = null;
                oBindShopEntityForPaiPai = null;
                oBindShopEntityForYouA = null;
            }

            return;
        }

        #region"log店铺"
        /// <summary>
        /// 插入日志店铺
        /// </summary>
        /// <param name="sUserID"></param>
        /// <param name="sSessionID"></param>
        /// <param name="oEntity"></param>
        /// <param name="sMsg"></param>
        /// <returns></returns>
        public bool logShip(string sUserID, string sSessionID,
                                  ref GardeLin.BFLForClient.GardeLinService.Platform_BindShopEntity oEntity,
                                  out string sMsg)
        {
            GardeLin.BFLForClient.GardeLinService.APIResult oAPIResult;
            GardeLin.BFLForClient.GardeLinService.Platform_BindShopEntity oPlatform_BindShopEntity;
            try
            {
                // The platform ID sent to the service is read from the entity itself, so oEntity
                // must carry one. Any exception raised here or inside the call lands in the catch
                // below and becomes sMsg.
                oPlatform_BindShopEntity = FoWebService.UpdateBindShop(sUserID, oEntity.PlatformID.Value.ToString(), sSessionID,
                                                                       oEntity, out oAPIResult);

                Common.doAPIMsg(oAPIResult, out sMsg);
                // A message that is blank after trimming counts as success. Only then is the
                // caller's entity replaced by the one the service returned, so on failure oEntity
                // keeps what the caller passed in.
                if (sMsg.Trim() == "")
                {
                    oEntity = oPlatform_BindShopEntity ;
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // The exception is not rethrown: the caller gets false, with the exception text in
                // sMsg.
                sMsg = ex.Message.ToString();
                return false;
            }
        }
        #endregion


        /// <summary>
        /// 存入宝贝信息
        /// </summary>
        /// <param name="sUserID"></param>
        /// <param name="sSessionID"></param>
        /// <param name="sTradePW"></param>
        /// <param name="sShopTypeID"></param>
        /// <param name="oBindShopEntity"></param>
        /// <param name="sMsg"></param>
        /// <returns></returns>

        public GardeLin.BFLForClient.GardeLinService.Platform_BindShopEntity DepositShop(string sUserID,
                                                                                                string sSessionID,
                                                                                                string sTradePW,
                                                                                                int sShopTypeID,
                                                                                                
                                                                                                GardeLin.BFLForClient.GardeLinService.Platform_BindShopEntity oBindShopEntity,
                                                                                                out string sMsg)
        {
            GardeLin.UtilityForClient.CryptographyUtility oCryptographyUtility = new CryptographyUtility();

            GardeLin.BFLForClient.GardeLinService.APIResult oAPIResult;
            GardeLin.BFLForClient.GardeLinService.Platform_BindShopEntity oEntity;

            // The trade password and shop type ID pass straight to the service, and the returned
            // entity goes back whatever sMsg holds.
            oEntity = FoWebService.DepositShop(sUserID, sSessionID, sTradePW, sShopTypeID, oBindShopEntity,
                                                out oAPIResult);
            Common.doAPIMsg(oAPIResult, out sMsg);
            return oEntity;
        }


        /// <summary>
        /// 取出宝贝信息
        /// </summary>
        /// <param name="sUserID"></param>
        /// <param name="sSessionID"></param>
        /// <param name="sTradePW"></param>
        /// <param name="sShopTypeID"></param>
        /// <param name="oBindShopEntity"></param>
        /// <param name="sMsg"></param>
        /// <returns></returns>

        public GardeLin.BFLForClient.GardeLinService.Platform_BindShopEntity deDepositShop(string sUserID,
                                                                                                string sSessionID,
                                                                                                string sTradePW,
                                                                                                int sShopTypeID,
                                                                                              
                                                                                                GardeLin.BFLForClient.GardeLinService.Platform_BindShopEntity oBindShopEntity,
                                                                                                out string sMsg)
        {

            GardeLin.UtilityForClient.CryptographyUtility oCryptographyUtility = new CryptographyUtility();

               GardeLin.BFLForClient.GardeLinService.APIResult oAPIResult;
               GardeLin.BFLForClient.GardeLinService.Platform_BindShopEntity oEntity;
               
               // Same call shape as DepositShop, aimed at the service's reverse operation; the
               // entity and message are passed back untouched.
               oEntity = FoWebService.deDepositShop(sUserID, sSessionID, sTradePW, sShopTypeID, oBindShopEntity,
                                                 out oAPIResult);

               Common.doAPIMsg(oAPIResult, out sMsg);



               return oEntity;
        }

    }
}
