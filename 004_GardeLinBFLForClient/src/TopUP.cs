/*
 * Client-side wrappers for recharge work: building blank fixed-size tables, fetching the numbers
 * to recharge, resolving a phone number's region, placing an order, and reading order history and
 * status. Each lookup calls one method on FoWebService, inherited from BFLBaseCls, with the
 * caller's user and session IDs, then passes the returned APIResult to Common.doAPIMsg to produce
 * the message. Some methods pad tables with empty rows up to 14. Every service-calling method
 * except doTopUp catches exceptions and returns null or an empty string, and only three of them
 * copy the exception text into sMsg.
 */
using System;
using System.Data;

using System.Windows.Forms;

using GardeLin.UtilityForClient;

namespace GardeLin.BFLForClient
{
    public class TopUP : BFLBaseCls
    {
        public TopUP() { }
        /// <summary>
        /// Stores the service proxy through BFLBaseCls; every service-calling method here reads it
        /// back as FoWebService.
        /// </summary>
        public TopUP(GardeLin.BFLForClient.GardeLinService.Service oWebService)
            : base(oWebService)
        {

        }

        /// <summary>
        /// 获取直充数据表
        /// </summary>
        /// <returns></returns>
        public DataTable GetSpaceTopupData()
        {
            // Builds a seven-column table locally with no service call. Columns.Add with only a
            // name creates string columns.
            DataTable oResultDataTable = new DataTable("Topupdata");
            oResultDataTable.Columns.Add("Number");
            oResultDataTable.Columns.Add("OrderNumber");
            oResultDataTable.Columns.Add("Value");
            oResultDataTable.Columns.Add("Price");
            oResultDataTable.Columns.Add("StatusName");
            oResultDataTable.Columns.Add("BusinessType");
            oResultDataTable.Columns.Add("CreateDate");
            // The result always has exactly 14 rows with every cell DBNull.
            for (int i = 0; i < 14; i++)
            {
                DataRow oRow = oResultDataTable.NewRow();
                oResultDataTable.Rows.Add(oRow);
            }
            return oResultDataTable;
        }

        /// <summary>
        /// 构建向平台提交充值记录的表结构
        /// </summary>
        /// <returns></returns>
        private DataTable GetToUpSpaceLog()
        {
            // Builds the fourteen-column layout for recharge records. GetToUpInformation returns
            // it in place of a service result when the user or platform ID is "-1".
            DataTable oResultDataTable = new DataTable("GetToUpSpaceLog");
            oResultDataTable.Columns.Add("ID");
            oResultDataTable.Columns.Add("PlatformID");
            oResultDataTable.Columns.Add("TopUpBusinessType");
            oResultDataTable.Columns.Add("TopUpNumber0");
            oResultDataTable.Columns.Add("TopUpNumber1");
            oResultDataTable.Columns.Add("TopUpType");
            oResultDataTable.Columns.Add("QTY");
            oResultDataTable.Columns.Add("Price");
            oResultDataTable.Columns.Add("TradePrice");
            oResultDataTable.Columns.Add("PurchasePrice");
            oResultDataTable.Columns.Add("Buyer");
            oResultDataTable.Columns.Add("Remark");
            oResultDataTable.Columns.Add("Status");
            oResultDataTable.Columns.Add("CreateDate");
            // The table is new, so Rows.Count is 0 here and the loop always adds 14 empty rows.
            for (int i = oResultDataTable.Rows.Count; i < 14; i++)
            {
                DataRow oRow = oResultDataTable.NewRow();
                oResultDataTable.Rows.Add(oRow);
            }
            return oResultDataTable;
        }

        /// <summary>
        /// 获取需要录入充值号码的信息
        /// </summary>
        /// <param name="sUserID">用户编号</param>
        /// <param name="sSessionID">sessionID</param>
        /// <param name="sPlatformID">充值帐号编号</param>
        /// <returns></returns>
        public DataTable GetToUpInformation(string sUserID, string sSessionID, string sPlatformID, out string sMsg)
        {
            try
            {
                // sMsg must be assigned before the early return below, because that path leaves
                // before doAPIMsg runs.
                sMsg = "";
                // A user or platform ID equal to "-1" after trimming skips the service and returns
                // the blank local table with sMsg empty. A null ID throws on Trim, and the catch
                // then returns null with the exception text.
                if (sUserID.Trim() == "-1" || sPlatformID.Trim() == "-1")
                {
                    return GetToUpSpaceLog();
                }

                GardeLin.BFLForClient.GardeLinService.APIResult oAPIResult;
                DataTable dtGetToUpInformation = FoWebService.GetTopUpInformationForTaoBaoByPlatformID(sUserID, sSessionID, sPlatformID, out oAPIResult);
                Common.doAPIMsg(oAPIResult, out sMsg);

                //补行
                if (dtGetToUpInformation != null && dtGetToUpInformation.Rows.Count < 14)
                {
                    for (int i = dtGetToUpInformation.Rows.Count; i < 14; i++)
                    {
                        DataRow oDataRow = dtGetToUpInformation.NewRow();
                        dtGetToUpInformation.Rows.Add(oDataRow);
                    }
                }
                return dtGetToUpInformation;
            }
            catch (Exception oE)
            {
                // On any exception the caller gets the exception message and a null table.
                sMsg = oE.Message.ToString();
                return null;
            }
        }

        /// <summary>
        /// 根据手机号码获取地区（服务地址和省份）
        /// </summary>
        /// <param name="sPhoneNumber"></param>
        /// <returns></returns>
        public string GetPhoneRegion(string sUserID, string sSessionID, string sPhoneNumber, out string sMsg)
        {
            try
            {
                sMsg = "";
                GardeLin.BFLForClient.GardeLinService.APIResult oAPIResult;
                string sResult = FoWebService.GetPhoneRegion(sUserID, sSessionID, sPhoneNumber, out oAPIResult);
                Common.doAPIMsg(oAPIResult, out sMsg);
                return sResult;
            }
            catch (Exception oE)
            {
                // Unlike the other catches, this one also writes FoWebService.Url and the full
                // exception text through LogWriter before returning an empty string with the
                // message set.
                new LogWriter().Write(string.Format("FoWebService-Uri:{0}--{1}", FoWebService.Url, oE.ToString()));
                sMsg = oE.Message.ToString();
                return "";
            }
        }

        /// <summary>
        /// 根据获取到的充值信息下单
        /// </summary>
        /// <param name="sUserID">用户ID</param>
        /// <param name="sSessionID">sessionID</param>
        /// <param name="sTradePW">交易密码</param>
        /// <param name="sTradeID">充值平台编号</param>
        /// <param name="sTradeName">充值平台名称</param>
        /// <param name="sBusinessTypeID">充值类型ID</param>
        /// <param name="sBusinessType">充值类型名称</param>
        /// <param name="sBusinessTypeValueID">充值类型面值ID</param>
        /// <param name="sNumber1">充值账号</param>
        /// <param name="sNumber2">充值账号2</param>
        /// <param name="sServerArea">服务区</param>
        /// <param name="sServerID">服务器</param>
        /// <param name="sTradeGoodsCode">平台商品编码</param>
        /// <param name="dQTY">数量</param>
        /// <param name="dPrice">单价</param>
        /// <param name="dTotalPrice">总价</param>
        /// <param name="sUnit">充值单位</param>
        /// <param name="sOrderNumber">返回订单编号</param>
        /// <param name="sMsg">错误信息</param>
        /// <returns></returns>
        public GardeLin.BFLForClient.GardeLinService.PlatForm_BalanceEntity doTopUp(
            string sUserID, string sSessionID, string sTradePW,
            string sTradeID, string sTradeName, string sBusinessTypeID,
            string sBusinessType, string sBusinessTypeValueID,
            string sNumber1, string sNumber2,
            string sServerArea, string sServerID, string sTradeGoodsCode,
            decimal dQTY, decimal dQTYForGoods, decimal dPrice, decimal dTotalPrice,
            string sUnit, int iBusinessAndGoodID,
            out string sOrderNumber, out string sMsg)
        {
            // There is no try block, so service or network exceptions propagate to the caller, and
            // the returned PlatForm_BalanceEntity comes straight from the service.
            GardeLin.BFLForClient.GardeLinService.APIResult oAPIResult;
            // The service writes sOrderNumber directly. doAPIMsg fills sMsg only after this call
            // returns.
            GardeLin.BFLForClient.GardeLinService.PlatForm_BalanceEntity oResult = FoWebService.doTopupForServer(sUserID, sSessionID, sTradePW,
                                                                                                    sTradeID, sTradeName, sBusinessTypeID,
                                                                                                    sBusinessType, sBusinessTypeValueID,
                                                                                                    sNumber1, sNumber2,
                                                                                                    sServerArea, sServerID, sTradeGoodsCode,
                                                                                                    dQTY, dQTYForGoods, dPrice, dTotalPrice, 
                                                                                                    sUnit, iBusinessAndGoodID,
                                                                                                    out sOrderNumber, out oAPIResult);
            Common.doAPIMsg(oAPIResult, out sMsg);
            return oResult;
        }

        /// <summary>
        /// 获取某个充值平台的充值历史记录
        /// </summary>
        /// <param name="sUserID">用户ID</param>
        /// <param name="sSessionID">sessionID</param>
        /// <param name="sPlatformID">充值平台</param>
        /// <param name="iTypeID">-1:全部的充值记录 2:查询下单的情况</param>
        /// <returns></returns>
        public DataTable getTopUpLogByPlatformID(string sUserID, string sSessionID, string sPlatformID, int iTypeID, out string sMsg)
        {
            try
            {
                sMsg = "";
                GardeLin.BFLForClient.GardeLinService.APIResult oAPIResult;
                DataTable dtGetToUpSpaceLog = FoWebService.getTopUpLogByPlatformID(sUserID, sSessionID, sPlatformID, iTypeID, out oAPIResult);
                Common.doAPIMsg(oAPIResult, out sMsg);
                // Padding runs only when doAPIMsg left sMsg empty. For example, a 3-row table
                // gains 11 blank rows, while with a non-empty message the table is returned
                // exactly as received.
                if (sMsg == "")
                {
                    for (int i = dtGetToUpSpaceLog.Rows.Count; i < 14; i++)
                    {
                        DataRow oDataRow = dtGetToUpSpaceLog.NewRow();
                        dtGetToUpSpaceLog.Rows.Add(oDataRow);
                    }
                }
                return dtGetToUpSpaceLog;
            }
            catch (Exception oE)
            {
                sMsg = oE.Message.ToString();
                return null;
            }
        }

        /// <summary>
        /// 获取充值历史记录
        /// </summary>
        /// <param name="sUserID">用户编码</param>
        /// <param name="sSessionID">SessionID</param>
        /// <param name="sPlatformID">平台</param>
        /// <param name="sBusiness">业务类型</param>
        /// <param name="oDateTimeStart">开始时间</param>
        /// <param name="oDateTimeEnd">结束时间</param>
        /// <param name="sNumber">充值号码</param>
        /// <param name="sOrderNumber">订单号码</param>
        /// <param name="iTypeID">-1:全部订单 0:查询订单状态(只取下单成功的订单)</param>
        /// <returns></returns>
        public DataTable getTopUpLog(string sUserID, string sSessionID, string sPlatformID, string sBusiness,
                                     DateTime oDateTimeStart, DateTime oDateTimeEnd,
                                     string sNumber, string sOrderNumber, string sbuyerName, string sCardPW,
                                     int iTypeID, out string sMsg)
        {
            // Set before the try because the catch returns null without touching sMsg, so a failed
            // call reports null with an empty message.
            sMsg = "";
            try
            {
                GardeLin.BFLForClient.GardeLinService.APIResult oAPIResult;
                // sPlatformID is passed second and sSessionID third, the reverse of this method's
                // own parameter order.
                DataTable dtGetTopUpLog = FoWebService.GetTopUpLogInformation(sUserID, sPlatformID, sSessionID, sBusiness, oDateTimeStart, oDateTimeEnd, sNumber, sOrderNumber, sbuyerName, sCardPW, iTypeID, out oAPIResult);
                Common.doAPIMsg(oAPIResult, out sMsg);
                // No padding is applied here, unlike getTopUpLogByPlatformID, so the row count is
                // whatever the service returns.
                return dtGetTopUpLog;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 根据订单号，查询这个订单的状态和充值信息
        /// </summary>
        /// <param name="sOrderNumber">订单号</param>
        /// <param name="iTypeID">平台类型ID</param>
        /// <returns>订单状态</returns>
        public string GetOrderNumberStatusByOrderNumber(string sUserID, string sSessionID, string sOrderNumber, int iTypeID, out int iStatus, out string sMsg)
        {
            // Defaults for the out values. If the call throws, they stay 0 and empty while the
            // method returns null.
            iStatus = 0;
            sMsg = "";
            try
            {
                GardeLin.BFLForClient.GardeLinService.APIResult oAPIResult;
                // The service writes iStatus directly, and its returned status string is passed
                // back unchanged.
                string sResult = FoWebService.GetOrderNumberStatusByOrderNumber(sUserID, sSessionID, sOrderNumber, iTypeID, out iStatus, out oAPIResult);
                Common.doAPIMsg(oAPIResult, out sMsg);
                return sResult;
            }
            catch
            {
                return null;
            }
        }
        
    }//Class TopUP End
}
