/*
 * Wraps two remote service calls, one about the stock of a good and one about the recharge options
 * for a product, passing the caller's user and session IDs straight through to the web service
 * held by the base class. Each method makes one service call, hands the returned APIResult to
 * Common.doAPIMsg to fill the message parameter, and then returns the service's value. Exceptions
 * never reach the caller: the stock check returns "没货" with zeroed outputs, and the options lookup
 * returns null.
 */
using System.Data;
using GardeLin.BFLForClient.GardeLinService;
namespace GardeLin.BFLForClient
{
    public class GoodsInformation:BFLBaseCls
    {
        public GoodsInformation() { }        
        /// <summary>
        /// Hands the web service proxy to BFLBaseCls; both methods below read it back as
        /// FoWebService.
        /// </summary>
        public GoodsInformation(GardeLin.BFLForClient.GardeLinService.Service oWebService):base(oWebService)
        { 

        }

        /// <summary>
        /// 根据业务编号、业务类型ID,面值ID，数量，获取商品信息是否有货
        /// </summary>
        /// <param name="sTradeID">业务编号</param>
        /// <param name="sBusinessTypeID">充值类型ID</param>
        /// <param name="sBusinessTypeValueID">充值面值ID</param>
        /// <param name="sADNumber">直充号码</param>
        /// <param name="dQTY">数量</param>
        /// <param name="sProvince">充值省份名称</param>
        /// <param name="sCity">充值城市名称</param>
        /// <param name="sManufactor">厂商名称</param>
        /// <param name="sCategory">种类名称</param>
        /// <param name="sTradeCode">交易平台编码</param>
        /// <param name="dPrice">单价</param>
        /// <param name="dTotalPrice">总价</param>
        /// <param name="iGoodsAndBusinessRelationID">商品与业务关系表ID</param>
        /// <param name="sMsg">错误信息</param>
        /// <returns>返回库中是否存在某商品：无货/有货</returns>
        public string GetIsHaveGoodInformation(string sUserID, string sSessionId,
                                        string sTradeID, string sADNumber, string sBusinessTypeID, string sBusinessTypeValueID, decimal dQTY,
                                        string sProvince, string sCity, string sManufactor, string sCategory,
                                        out int iGoodsAndBusinessRelationID, out string sTradeCode,
                                        out decimal dQTYForGoods, out decimal dPrice, out decimal dTotalPrice, ref string sMsg)
        {
            // Any exception from the service call or from doAPIMsg lands in the catch below, so
            // callers never see it and must read the returned string instead.
            try
            {
                GardeLin.BFLForClient.GardeLinService.APIResult oAPIResult;
                // The service fills every out parameter directly, and the local APIResult carries
                // the status of the call.
                string sResult = FoWebService.getIsHaveGoodInformation(sUserID, sSessionId,  sTradeID,  sADNumber,
                                                                sBusinessTypeID, sBusinessTypeValueID, dQTY,
                                                                sProvince, sCity,  sManufactor,  sCategory,
                                                                out iGoodsAndBusinessRelationID, out sTradeCode,
                                                                out dQTYForGoods, out dPrice, out dTotalPrice, out oAPIResult);
                // sMsg is a ref parameter, but doAPIMsg overwrites it here, so whatever the caller
                // passed in is discarded once the call succeeds.
                Common.doAPIMsg(oAPIResult, out sMsg);
                return sResult;
            }
            catch
            {
                // C# requires every out parameter to be assigned before returning, so the failure
                // path sets them to empty and zero. A caller reading dPrice or dTotalPrice after
                // "没货" gets 0, not a service value. sMsg is not assigned here, so it keeps the
                // caller's value if the service call threw.
                sTradeCode = "";
                dPrice = 0;
                dTotalPrice = 0;
                dQTYForGoods = 0;
                iGoodsAndBusinessRelationID = 0;
                return "没货";
            }
        }

        /// <summary>
        /// 获取充值平台中某产品的所有充值方式
        /// </summary>
        /// <param name="sBusinessID">业务编号</param>
        /// <param name="sBusinessTypeID">充值类型ID</param>
        /// <param name="sProvince">充值省份名称</param>
        /// <param name="sManufactor">厂商名称</param>
        /// <param name="sCatetory">种类名称</param>
        /// <param name="sValue">面值</param>
        /// <param name="sMsg">错误信息</param>
        /// <returns></returns>
        public DataTable GetBusinessGoodInformation(string sUserID, string sSessionId,
                                                                    string sBusinessID, string sBusinessTypeID,
                                                                    string sProvince, string sManufactor,
                                                                    string sCatetory, string sValue, ref string sMsg)
        {
            // The catch below swallows every exception and returns null, so callers must check for
            // null before using the table.
            try
            {
                GardeLin.BFLForClient.GardeLinService.APIResult oAPIResult;
                DataTable dtResult = FoWebService.GetBusinesAndGoodsInformationBy(sUserID, sSessionId,
                                                                                                        sBusinessID, sBusinessTypeID,
                                                                                                        sProvince, sManufactor,
                                                                                                        sCatetory, sValue, out oAPIResult);
                // The table is returned as the service gave it, whatever message doAPIMsg writes
                // into sMsg.
                Common.doAPIMsg(oAPIResult, out sMsg);
                return dtResult;
            }
            catch 
            {
                return null;
            }
        }
    }
}
