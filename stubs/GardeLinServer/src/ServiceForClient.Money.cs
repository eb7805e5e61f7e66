// Stand-in for the product's back-end server, which can't be had here (see the README):
// ServiceForClient.asmx, the finance and integral searches, the top-up cards an account bought
// and the software keys it made. Buying top-up cards answers refused: the service takes no payment.
using System;
using System.Collections.Generic;
using System.Data;
using System.Web.Services;
using GardeLin.BFLForClient.GardeLinService;

namespace GardeLin.StandIn
{
    public partial class ServiceForClient
    {
        private static readonly string[] RECHARGECARD = { "ID", "FaceValue", "Price", "PlatformID", "CardNumber", "CardPassword", "Status", "CreateDate" };

        /// <summary>
        /// 平台 sPlatformID 的行（新的在前）
        /// </summary>
        private static DataRow[] RowsOf(DataTable dt, string sColumn, string sPlatformID)
        {
            DataRow[] ary = dt.Select(Where(sColumn, sPlatformID));
            Array.Reverse(ary);
            return ary;
        }

        #region 财务和积分
        /// <summary>
        /// 平台在 dtStart 到 dtEnd 之间的资金交易（新的在前）
        /// </summary>
        [WebMethod]
        public DataTable GetTradeInformation(string sUserID, string sSessionID, string sPlatformID, DateTime dtStart, DateTime dtEnd, out APIResult oAPIResult)
        {
            lock (Db)
            {
                if (!SessionOk(SessionPlatform(sUserID, sSessionID, sPlatformID), out oAPIResult))
                {
                    return null;
                }
                List<DataRow> list = new List<DataRow>();
                foreach (DataRow dr in RowsOf(T("TradeLog", "ID", "PlatFormID", "TradeType", "Amount", "Balance", "Remark", "CreateDate"), "PlatFormID", sPlatformID))
                {
                    DateTime? oDate = D(dr, "CreateDate");
                    if (oDate >= dtStart && oDate <= dtEnd)
                    {
                        list.Add(dr);
                    }
                }
                return Answer("TradeLog", list.ToArray(), "ID:int", "TradeType", "Amount:decimal", "Balance:decimal", "Remark", "CreateDate:date");
            }
        }

        /// <summary>
        /// 平台得到积分的交易（新的在前）
        /// </summary>
        [WebMethod]
        public DataTable GetTradeForIntegralByPlatformID(string sUserID, string sSessionID, string sPlatformID, out APIResult oAPIResult)
        {
            lock (Db)
            {
                if (!SessionOk(SessionPlatform(sUserID, sSessionID, sPlatformID), out oAPIResult))
                {
                    return null;
                }
                return Answer("IntegralLog", RowsOf(T("IntegralLog", "ID", "PlatformID", "IntegralType", "Integral", "Remark", "CreateDate"), "PlatformID", sPlatformID),
                    "ID:int", "IntegralType", "Integral:decimal", "Remark", "CreateDate:date");
            }
        }
        #endregion

        #region 充值卡
        /// <summary>
        /// 平台买到的充值卡（新的在前）
        /// </summary>
        [WebMethod]
        public DataTable GetOfficeRechargeCardForBuyUser(string sUserID, string sSessionID, string sPlatformID, out APIResult oAPIResult)
        {
            lock (Db)
            {
                if (!SessionOk(SessionPlatform(sUserID, sSessionID, sPlatformID), out oAPIResult))
                {
                    return null;
                }
                DataTable dt = Answer("RechargeCard", RowsOf(T("RechargeCard", RECHARGECARD), "PlatformID", sPlatformID),
                    "ID:int", "CardNumber", "CardPassword", "FaceValue:decimal", "Price:decimal", "Status:int", "CreateDate:date");
                dt.Columns.Add("StatusName");
                foreach (DataRow dr in dt.Rows)
                {
                    dr["StatusName"] = (I(dr, "Status") ?? 0) == 1 ? "已使用" : "未使用";
                }
                return dt;
            }
        }

        /// <summary>
        /// 库存里（还没卖出的）该面值的充值卡够不够 iQTY 张
        /// </summary>
        [WebMethod]
        public bool isHaveRechargeCard(string sUserID, string sSessionID, decimal dFaceValue, int iQTY, out APIResult oAPIResult)
        {
            lock (Db)
            {
                if (!SessionOk(SessionUser(sUserID, sSessionID), out oAPIResult))
                {
                    return false;
                }
                int iCount = 0;
                foreach (DataRow dr in T("RechargeCard", RECHARGECARD).Rows)
                {
                    if (S(dr, "PlatformID") == "" && M(dr, "FaceValue") == dFaceValue)
                    {
                        iCount++;
                    }
                }
                return iQTY > 0 && iCount >= iQTY;
            }
        }

        /// <summary>
        /// 买充值卡：不收款，拒绝
        /// </summary>
        [WebMethod]
        public PlatForm_BalanceEntity BuyRechargeCard(string sUserID, string sSessionID, string sPlatformID, string sTradePW, decimal dFaceValue, int iQTY, out APIResult oAPIResult)
        {
            return Refused(sUserID, sSessionID, sPlatformID, out oAPIResult);
        }

        /// <summary>
        /// 改平台买到的一张充值卡的状态（0 未使用，1 已使用）
        /// </summary>
        [WebMethod]
        public bool UpdateCardStatus(string sUserID, string sSessionID, string sPlatformID, int iCardID, int iStatus, out APIResult oAPIResult)
        {
            lock (Db)
            {
                if (!SessionOk(SessionPlatform(sUserID, sSessionID, sPlatformID), out oAPIResult))
                {
                    return false;
                }
                DataRow dr = Find(T("RechargeCard", RECHARGECARD), "ID", iCardID.ToString());
                if (dr == null || S(dr, "PlatformID") != sPlatformID || (iStatus != 0 && iStatus != 1))
                {
                    oAPIResult = Fail(dr == null || S(dr, "PlatformID") != sPlatformID ? "没有该充值卡！" : "状态不正确！");
                    return false;
                }
                dr["Status"] = iStatus.ToString();
                return true;
            }
        }
        #endregion

        #region 软件密钥
        /// <summary>
        /// 平台生成的软件密钥（新的在前）
        /// </summary>
        [WebMethod]
        public DataTable GetPlatformCardForSoftKeyByPlatformID(string sUserID, string sSessionID, string sPlatformID, out APIResult oAPIResult)
        {
            lock (Db)
            {
                if (!SessionOk(SessionPlatform(sUserID, sSessionID, sPlatformID), out oAPIResult))
                {
                    return null;
                }
                return Answer("SoftKey", RowsOf(T("SoftKey", "ID", "PlatformID", "SoftKey", "SoftName", "Status", "CreateDate"), "PlatformID", sPlatformID),
                    "ID:int", "SoftKey", "SoftName", "Status:int", "CreateDate:date");
            }
        }
        #endregion
    }
}
