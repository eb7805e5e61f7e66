/*
 * Queries the remote service about goods that consignors offer. GetIsHaveGoodInformation asks
 * whether a matching item exists and returns the service's result string. It also passes back the
 * relation ID, trade code, quantity and prices through out parameters. GetBusinessGoodInformation
 * returns a filtered goods table. Both pass the APIResult through Common.doAPIMsg into the ref
 * sMsg and swallow every exception with a bare catch, which leaves sMsg as the caller supplied it.
 */
using System.Windows.Forms;
using GardeLin.UtilityForClient;

using System.Data;
using System.Xml.Serialization;






namespace GardeLin.BFLForClient
{
    public class GoodsInformation:BFLBaseCls
    {
        public GoodsInformation() { }
        /// <summary>
        /// Passes the service proxy to BFLBaseCls; the parameterless overload uses the base class's
        /// default constructor.
        /// </summary>
        public GoodsInformation(GardeLinService.Service oWebService)
            : base(oWebService)
        { }

        /// <summary>
        /// 判断是否有该商品信息
        /// </summary>
        /// <param name="sUserID"></param>
        /// <param name="sSessionId"></param>
        /// <param name="sMsg"></param>
        /// <returns></returns>
        public string GetIsHaveGoodInformation(string sUserID, string sSessionId, string sTradeID, string sADNumber, string sBusinessTypeID, string sBusinessTypeValueID,
            decimal dQTY, string sProvince, string sCity, string sManufactor,
            string sCategory, out int iGoodsAndBusinessRelationID, out string sTradeCode,
            out decimal dQTYForGoods, out decimal dPrice, out decimal dTotalPrice, ref string sMsg)
        {

            try
            {
                GardeLinService.APIResult oAPIResult;

                // The service fills all five out values plus oAPIResult in one call; this method
                // only forwards them and adds the message conversion.
                string sResult = FoWebService.getIsHaveGoodInformation(sUserID, sSessionId, sTradeID, sADNumber, sBusinessTypeID, sBusinessTypeValueID, dQTY,
                    sProvince, sCity, sManufactor, sCategory, out iGoodsAndBusinessRelationID, out sTradeCode, out dQTYForGoods, out dPrice, out dTotalPrice, out oAPIResult);
                Common.doAPIMsg(oAPIResult, out sMsg);
                return sResult;
            }
            catch
            {
                // C# requires every out parameter to be assigned on this path too, so they are
                // emptied or zeroed; callers then get the fixed string "没货" as the result, and
                // sMsg keeps its incoming value.
                sTradeCode = ""; dPrice = 0; dTotalPrice = 0; dQTYForGoods = 0; iGoodsAndBusinessRelationID = 0 ;
                return "没货";
            }
        }

        /// <summary>
        /// 根据寄售方ID获得寄售方的商品信息
        /// </summary>
        /// <param name="sUserID"></param>
        /// <param name="sSessionId"></param>
        /// <param name="sBusinessID"></param>
        /// <param name="sBusinessTypeID"></param>
        /// <param name="sProvince"></param>
        /// <param name="sManufactor"></param>
        /// <param name="sCatetory"></param>
        /// <param name="sMsg"></param>
        /// <returns></returns>
        public DataTable GetBusinessGoodInformation(string sUserID, string sSessionId, string sBusinessID, string sBusinessTypeID,
            string sProvince, string sManufactor, string sCatetory,string sValue,ref string sMsg)
        {
            try
            {
                GardeLinService.APIResult oAPIResult;

                // sValue and the other filters are passed straight through in this order; no
                // filter is validated on the client side.
                DataTable dt = FoWebService.GetBusinesAndGoodsInformationBy(sUserID, sSessionId, sBusinessID, sBusinessTypeID,
                    sProvince, sManufactor, sCatetory, sValue, out oAPIResult);
                Common.doAPIMsg(oAPIResult, out sMsg);
                return dt;
            }
            catch
            {
                // The exception is discarded, so a null table with an unchanged sMsg is all the
                // caller sees of a failure here.
                return null ;
            }
        }
    }
}
