/*
 * Client-side wrappers for the top-up features of the web service held in FoWebService, which this
 * class inherits from BFLBaseCls. The features are pending top-ups, phone region lookup, placing a
 * top-up, log and order-status queries, and platform recharge cards. Each wrapper passes its
 * arguments straight to the matching service method and converts the returned APIResult into sMsg
 * through Common.doAPIMsg. It then hands back the service's value unchanged. Most wrappers catch
 * exceptions and return null, an empty string or false, with the exception text in sMsg. Several
 * DataTable results are padded with blank rows up to 14, so a grid bound to them always shows at
 * least that many lines.
 */
using System;
using System.Data;
using GardeLin.UtilityForClient;
namespace GardeLin.BFLForClient
{
    public class TopUP : BFLBaseCls
    {
        /// <summary>
        /// Takes no service object, so calls on FoWebService rely on whatever the base class sets
        /// up by default.
        /// </summary>
        public TopUP() { }

        /// <summary>
        /// Hands the service proxy to the base constructor; every method here reaches the server
        /// only through FoWebService.
        /// </summary>
        public TopUP(GardeLinService.Service oWebService)
            : base(oWebService) { }

        /// <summary>
        /// 获取点数充值空表
        /// </summary>
        /// <returns></returns>
        public DataTable GetSpaceTopupData()
        {
            // Columns added by name only are string-typed, so callers filling this table store
            // text values.
            DataTable dt = new DataTable("Topupdata");
            dt.Columns.Add("Number");
            dt.Columns.Add("OrderNumber");
            dt.Columns.Add("Value");
            dt.Columns.Add("Price");
            dt.Columns.Add("StatusName");
            dt.Columns.Add("BusinessType");
            dt.Columns.Add("CreateDate");
            // Adds exactly 14 rows whose fields are all DBNull, giving a blank fixed-height grid.
            for (int i = 0; i < 14; i++)
            {
                DataRow dr = dt.NewRow();
                dt.Rows.Add(dr);
            }
            return dt;
        }
        /// <summary>
        /// 获取充值记录空表
        /// </summary>
        /// <returns></returns>
        DataTable GetToUpSpaceLog()
        {
            // Private placeholder with the top-up log column layout; GetToUpInformation returns it
            // instead of calling the service when given the "-1" IDs.
            DataTable dt = new DataTable("GetToUpSpaceLog");
            dt.Columns.Add("ID");
            dt.Columns.Add("PlatformID");
            dt.Columns.Add("TopUpBusinessType");
            dt.Columns.Add("TopUpNumber0");
            dt.Columns.Add("TopUpNumber1");
            dt.Columns.Add("TopUpType");
            dt.Columns.Add("QTY");
            dt.Columns.Add("Price");
            dt.Columns.Add("TradePrice");
            dt.Columns.Add("PurchasePrice");
            dt.Columns.Add("Buyer");
            dt.Columns.Add("Remark");
            dt.Columns.Add("Status");
            dt.Columns.Add("CreateDate");
            // A new table has no rows, so the loop starts at 0 and adds 14 blank rows.
            for (int i = dt.Rows.Count; i < 14; i++)
            {
                DataRow dr = dt.NewRow();
                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// 获取待充值数据列表
        /// </summary>
        /// <param name="sUserID">员工ID</param>
        /// <param name="sSessionID">SessionID</param>
        /// <param name="sPlatformID">QQID</param>
        /// <param name="sMsg">错误消息</param>
        public DataTable GetToUpInformation(string sUserID, string sSessionID, string sPlatformID, out string sMsg)
        {
            try
            {
                // Set before anything else so sMsg is already assigned on the early "-1" return.
                sMsg = "";
                // After trimming, "-1" in either the user or platform ID means no service call is
                // made. A null ID throws here, and the catch turns that into a null result
                // carrying the exception message.
                if (sUserID.Trim() == "-1" || sPlatformID.Trim() == "-1")
                    return GetToUpSpaceLog();
                GardeLinService.APIResult eAPIResult;
                DataTable dt = FoWebService.GetTopUpInformationForTaoBaoByPlatformID(sUserID, sSessionID, sPlatformID, out eAPIResult);
                // The table is returned whatever message doAPIMsg produced, so callers must check
                // sMsg as well as the result.
                Common.doAPIMsg(eAPIResult, out sMsg);
                // Padding happens only for a non-null table with fewer than 14 rows. For example,
                // 5 returned rows get 9 blank rows appended, while 20 rows are left untouched.
                if (dt != null && dt.Rows.Count < 14)
                {
                    int i = dt.Rows.Count;
                    for (; i < 14; i++)
                    {
                        DataRow dr = dt.NewRow();
                        dt.Rows.Add(dr);
                    }
                }
                return dt;

            }
            catch (Exception ex)
            {
                sMsg = ex.Message.ToString();
                return null;
            }
        }
        /// <summary>
        /// 查询手机号码归属地
        /// </summary>
        /// <param name="sUserID"></param>
        /// <param name="sSessionID"></param>
        /// <param name="sPhoneNumber"></param>
        /// <param name="sMsg"></param>
        /// <returns></returns>
        public string GetPhoneRegion(string sUserID, string sSessionID, string sPhoneNumber, out string sMsg)
        {
            try
            {
                sMsg = "";
                GardeLinService.APIResult eAPIResult;
                // The region string is returned even when sMsg reports an API error.
                string sRegion = FoWebService.GetPhoneRegion(sUserID, sSessionID, sPhoneNumber, out eAPIResult);
                Common.doAPIMsg(eAPIResult, out sMsg);
                return sRegion;

            }
            catch (Exception ex)
            {
                // This is the only wrapper that logs. It writes the service URL and the full
                // exception text before falling back to an empty region.
                new LogWriter().Write(string.Format("FoWebService-Uri:{0}--{1}", FoWebService.Url, ex.ToString()));
                sMsg = ex.Message.ToString();
                return "";
            }
        }


        /// <summary>
        /// 进行充值操作
        /// </summary>
        /// <param name="sUserID"></param>
        /// <param name="sSessionID"></param>
        /// <param name="sTradePW"></param>
        /// <param name="sTradeID"></param>
        /// <param name="sTradeName"></param>
        /// <param name="sBusinessTypeID"></param>
        /// <param name="sBusinessType"></param>
        /// <param name="sBusinessTypeValueID"></param>
        /// <param name="sNumber1"></param>
        /// <param name="sNumber2"></param>
        /// <param name="sServerArea"></param>
        /// <param name="sServerID"></param>
        /// <param name="sTradeGoodsCode"></param>
        /// <param name="dQTY"></param>
        /// <param name="dQTYForGoods"></param>
        /// <param name="dPrice"></param>
        /// <param name="dTotalPrice"></param>
        /// <param name="sUnit"></param>
        /// <param name="iBusinessAndGoodID"></param>
        /// <param name="sRegion"></param>
        /// <param name="sOrderNumber"></param>
        /// <param name="sMsg"></param>
        public GardeLinService.PlatForm_BalanceEntity doTopUp(string sUserID, string sSessionID, string sTradePW,
            string sTradeID, string sTradeName, string sBusinessTypeID, string sBusinessType,
            string sBusinessTypeValueID, string sNumber1, string sNumber2, string sServerArea,
            string sServerID, string sTradeGoodsCode, decimal dQTY, decimal dQTYForGoods, decimal dPrice,
            decimal dTotalPrice, string sUnit, int iBusinessAndGoodID, string sRegion,
            out string sOrderNumber, out string sMsg)
        {
            GardeLinService.APIResult eAPIResult;
            // There is no try/catch here, so a failing service call propagates to the caller, and
            // sOrderNumber and sMsg are then never assigned. On success, sOrderNumber comes from
            // the service and sMsg from doAPIMsg.
            GardeLinService.PlatForm_BalanceEntity eReturn = FoWebService.doTopupForServer(sUserID, sSessionID,
                sTradePW, sTradeID, sTradeName, sBusinessTypeID, sBusinessType, sBusinessTypeValueID, sNumber1, sNumber2, sServerArea,
                sServerID, sTradeGoodsCode, dQTY, dQTYForGoods, dPrice, dTotalPrice, sUnit, iBusinessAndGoodID, sRegion, out sOrderNumber,
                out eAPIResult); Common.doAPIMsg(eAPIResult, out sMsg);
            // The balance entity is whatever the service returned; success or failure has to be
            // read from sMsg.
            return eReturn;
        }

        /// <summary>
        /// 通过平台ID查询充值记录
        /// </summary>
        /// <param name="sUserID"></param>
        /// <param name="sSessionID"></param>
        /// <param name="sPlatformID"></param>
        /// <param name="iTypeID"></param>
        /// <param name="sMsg"></param>
        /// <returns></returns>
        public DataTable getTopUpLogByPlatformID(string sUserID, string sSessionID, string sPlatformID, int iTypeID, out string sMsg)
        {
            try
            {
                sMsg = "";
                GardeLinService.APIResult eAPIResult;
                DataTable dtTopupLog = FoWebService.getTopUpLogByPlatformID(sUserID, sSessionID, sPlatformID, iTypeID, out eAPIResult);
                Common.doAPIMsg(eAPIResult, out sMsg);
                // Padding runs only when doAPIMsg left no message, that is, on success. Three
                // returned rows get 11 blank rows added. A null table with an empty message would
                // throw on Rows, and the catch then returns null.
                if (sMsg == "")
                {
                    for (int i = dtTopupLog.Rows.Count; i < 14; i++)
                    {
                        DataRow dr = dtTopupLog.NewRow();
                        dtTopupLog.Rows.Add(dr);
                    }
                }
                // On an API error the table is returned unpadded, possibly null, alongside the
                // message.
                return dtTopupLog;
            }
            catch (Exception ex)
            {
                sMsg = ex.Message.ToString();
                return null;
            }
        }
        /// <summary>
        /// 充值查询
        /// </summary>
        /// <param name="sUserID"></param>
        /// <param name="sPlatformID"></param>
        /// <param name="sSessionID"></param>
        /// <param name="sBusiness"></param>
        /// <param name="oDateTimeStart"></param>
        /// <param name="oDateTimeEnd"></param>
        /// <param name="sNumber"></param>
        /// <param name="sOrderNumber"></param>
        /// <param name="sbuyerName"></param>
        /// <param name="sCardPW"></param>
        /// <param name="sMsg"></param>
        public DataTable getTopUpLog(string sUserID, string sSessionID, string sPlatformID, string sBusiness,
            DateTime oDateTimeStart, DateTime oDateTimeEnd, string sNumber, string sOrderNumber, string sbuyerName,
            string sCardPW, int iTypeID, int iOrderStatus, out string sMsg)
        {
            // Assigned before the try because the bare catch below does not set it, so an
            // exception yields null with sMsg still empty.
            sMsg = "";
            try
            {
                GardeLinService.APIResult eAPIResult;
                // The service expects the platform ID before the session ID, which is the reverse
                // of this method's own parameter order. The date range, filters, type and order
                // status are forwarded unchanged.
                DataTable dtLog = FoWebService.GetTopUpLogInformation(sUserID, sPlatformID, sSessionID, sBusiness, oDateTimeStart, oDateTimeEnd,
                    sNumber, sOrderNumber, sbuyerName, sCardPW, iTypeID, iOrderStatus, out eAPIResult); Common.doAPIMsg(eAPIResult, out sMsg);
                return dtLog;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 根据交易单号获取交易状态
        /// </summary>
        /// <param name="sUserID"></param>
        /// <param name="sSessionID"></param>
        /// <param name="sOrderNumber"></param>
        /// <param name="iTypeID"></param>
        /// <param name="iStatus"></param>
        /// <param name="sMsg"></param>
        public string GetOrderNumberStatusByOrderNumber(string sUserID, string sSessionID, string sOrderNumber, int iTypeID, out int iStatus, out string sMsg)
        {
            // Both out parameters get defaults first, so the bare catch can return null without
            // assigning them. An exception thrown before the service call leaves iStatus at 0 and
            // sMsg empty.
            iStatus = 0;
            sMsg = "";
            try
            {
                GardeLinService.APIResult eAPIResult;
                // iStatus is filled by the service call itself, and the returned string is passed
                // back as-is.
                string logs = FoWebService.GetOrderNumberStatusByOrderNumber(sUserID, sSessionID, sOrderNumber, iTypeID, out iStatus, out eAPIResult);
                Common.doAPIMsg(eAPIResult, out sMsg);
                return logs;
            }
            catch
            {
                return null;
            }
        }

        #region 平台充值卡（卡库）
        /// <summary>
        /// 用余额生成平台充值卡，返回生成后的余额
        /// </summary>
        public GardeLinService.PlatForm_BalanceEntity doTopUPCard(string sUserID, string sSessionID, string sPlatformID, string sTradePW,
            decimal dFaceValue, int iQTY, out string sMsg)
        {
            try
            {
                GardeLinService.APIResult eAPIResult;
                // The face value and card count go to the server unchanged; the server spends the
                // balance, and this client does no price calculation.
                GardeLinService.PlatForm_BalanceEntity eReturn = FoWebService.doTopUPCard(sUserID, sSessionID, sPlatformID, sTradePW, dFaceValue, iQTY, out eAPIResult);
                Common.doAPIMsg(eAPIResult, out sMsg);
                return eReturn;
            }
            catch (Exception ex)
            {
                sMsg = ex.Message.ToString();
                // A null entity signals an exception, with the reason in sMsg.
                return null;
            }
        }

        /// <summary>
        /// 平台的充值卡列表
        /// </summary>
        public DataTable GetPlatformCardByPlatformID(string sUserID, string sSessionID, string sPlatformID, out string sMsg)
        {
            try
            {
                GardeLinService.APIResult eAPIResult;
                // The card list is returned without row padding, unlike the top-up log tables
                // above.
                DataTable dt = FoWebService.GetPlatformCardByPlatformID(sUserID, sSessionID, sPlatformID, out eAPIResult);
                Common.doAPIMsg(eAPIResult, out sMsg);
                return dt;
            }
            catch (Exception ex)
            {
                sMsg = ex.Message.ToString();
                return null;
            }
        }

        /// <summary>
        /// 删除平台的一张充值卡
        /// </summary>
        public bool DeleteTopUPCard(string sUserID, string sSessionID, string sPlatformID, string sCardID, out string sMsg)
        {
            try
            {
                GardeLinService.APIResult eAPIResult;
                // The server's boolean is passed through, so a false here may come with an API
                // message in sMsg.
                bool bolResult = FoWebService.DeleteTopUPCard(sUserID, sSessionID, sPlatformID, sCardID, out eAPIResult);
                Common.doAPIMsg(eAPIResult, out sMsg);
                return bolResult;
            }
            catch (Exception ex)
            {
                sMsg = ex.Message.ToString();
                // An exception also yields false, so callers can tell it apart from a server-side
                // refusal only by the text in sMsg.
                return false;
            }
        }
        #endregion
    }
}
