// Stand-in for the product's back-end server, which can't be had here (see the README):
// ServiceForClient.asmx, money and business (transfers, top-ups and their logs, the business
// lists of the top-up panel, editions). Purchases, edition upgrades, key generation and
// activation, card redemptions and message buying answer refused: the service takes no payment.
using System;
using System.Data;
using System.Web.Services;
using GardeLin.BFLForClient.GardeLinService;

namespace GardeLin.StandIn
{
    public partial class ServiceForClient
    {
        private const string UNPAID = "本服务不收款：购买、升级、密钥和充值卡都不能办理，请联系客服！";

        private static readonly string[] TOPUPLOG = { "ID", "OrderNumber", "PlatformID", "TypeID", "BusinessType", "TopUpBusinessType", "Number",
            "TopUpNumber0", "TopUpNumber1", "TopUpType", "Value", "QTY", "Price", "TradePrice", "PurchasePrice", "Buyer", "Remark", "Status",
            "StatusName", "CreateDate" };

        private static readonly string[] TOPUPLOG_ANSWER = { "ID:int", "OrderNumber", "PlatformID:int", "BusinessType", "TopUpBusinessType", "Number",
            "TopUpNumber0", "TopUpNumber1", "TopUpType", "Value:decimal", "QTY:decimal", "Price:decimal", "TradePrice:decimal", "PurchasePrice:decimal",
            "Buyer", "Remark", "Status:int", "StatusName", "CreateDate:date" };

        #region 余额和转账
        /// <summary>
        /// 用充值卡补充余额：不收款，一律拒绝
        /// </summary>
        [WebMethod]
        public PlatForm_BalanceEntity TopUpForPlatform(string sUserID, string sSessionID, string sPlatFormID, string sTopUpCard, ref decimal dValue, out APIResult oAPIResult)
        {
            lock (Db)
            {
                dValue = 0;
                oAPIResult = Fail(SessionPlatform(sUserID, sSessionID, sPlatFormID) == null ? SESSION_FAILED : UNPAID);
                return null;
            }
        }

        /// <summary>
        /// 从本平台余额转给另一账户：交易密码对、余额够时两边余额都变并记交易日志
        /// </summary>
        [WebMethod]
        public PlatForm_BalanceEntity doTransfer(string sUserID, string sSessionID, string sEmailADAccount, string sPlatformID, string sToEmailADAccount,
            decimal dAmount, string sTradePW, out APIResult oAPIResult)
        {
            lock (Db)
            {
                DataRow drInfo = SessionPlatform(sUserID, sSessionID, sPlatformID);
                if (!SessionOk(drInfo, out oAPIResult))
                {
                    return null;
                }
                DataRow drUser = Find(T("Sys_User", USER), "ID", sUserID);
                DataRow drTo = Find(T("Sys_User", USER), "EMailADAccount", sToEmailADAccount);
                DataRow drToInfo = drTo == null ? null : PlatformOf(drTo);
                string sRefused = drToInfo == null || drTo == drUser ? "收款账户不存在！" : CanPay(drUser, sTradePW, sPlatformID, dAmount);
                if (sRefused == "")
                {
                    Trade(sPlatformID, -dAmount, "平台转账", "转给" + S(drTo, "EMailADAccount"));
                    Trade(S(drToInfo, "ID"), dAmount, "平台转账", "来自" + S(drUser, "EMailADAccount"));
                }
                oAPIResult = sRefused == "" ? Ok() : Fail(sRefused);
                return ToBalance(BalanceOf(sPlatformID));
            }
        }
        #endregion

        #region 软件版本
        [WebMethod]
        public DataTable GetPlatFormTypeDropdownList(string sUserID, string sSessionID, out APIResult oAPIResult)
        {
            return Lookup(sUserID, sSessionID, out oAPIResult, "PlatFormType", "", "ID:int", "PlatFormTypeName", "Price:decimal");
        }

        [WebMethod]
        public PlatForm_BalanceEntity doBuySoft(string sUserID, string sSessionID, string sPlatformID, string sEmailADAccount, string sTradePW,
            string sBuyToEmailADAccount, string sSoftTypeID, string sSoftName, int iBuySoftFlag, out APIResult oAPIResult)
        {
            return Refused(sUserID, sSessionID, sPlatformID, out oAPIResult);
        }

        [WebMethod]
        public PlatForm_BalanceEntity AutoUpgradeSoft(string sUserID, string sSessionID, string sPlatformID, string sSoftTypeID, string sSoftType, out APIResult oAPIResult)
        {
            return Refused(sUserID, sSessionID, sPlatformID, out oAPIResult);
        }

        private static PlatForm_BalanceEntity Refused(string sUserID, string sSessionID, string sPlatformID, out APIResult oAPIResult)
        {
            lock (Db)
            {
                bool bolSession = SessionPlatform(sUserID, sSessionID, sPlatformID) != null;
                oAPIResult = Fail(bolSession ? UNPAID : SESSION_FAILED);
                return bolSession ? ToBalance(BalanceOf(sPlatformID)) : null;
            }
        }

        /// <summary>
        /// 从现在的版本升到 sSoftTypeID 版本的差价
        /// </summary>
        [WebMethod]
        public decimal GetUpgradeSoftMoney(string sUserID, string sSessionID, string sPlatformID, string sSoftTypeID, out APIResult oAPIResult)
        {
            lock (Db)
            {
                DataRow drInfo = SessionPlatform(sUserID, sSessionID, sPlatformID);
                DataTable dt = T("PlatFormType", "ID", "PlatFormTypeName", "Price");
                DataRow drTo = Find(dt, "ID", sSoftTypeID);
                if (drInfo == null || drTo == null)
                {
                    oAPIResult = Fail(drInfo == null ? SESSION_FAILED : "没有该版本！");
                    return 0;
                }
                DataRow drNow = Find(dt, "ID", S(drInfo, "PlatFormFlag"));
                oAPIResult = Ok();
                return Math.Max(0, M(drTo, "Price") - (drNow == null ? 0 : M(drNow, "Price")));
            }
        }

        [WebMethod]
        public DataTable GetBuySoftLogList(string sUserID, string sSessionID, string sPlatformID, int iPageIndex, int iPageSize, ref int iRowscount, out APIResult oAPIResult)
        {
            lock (Db)
            {
                if (!SessionOk(SessionPlatform(sUserID, sSessionID, sPlatformID), out oAPIResult))
                {
                    return null;
                }
                DataRow[] ary = BuySoftLog().Select(Where("PlatformID", sPlatformID));
                iRowscount = ary.Length;
                return Answer("BuySoftLog", Page(ary, iPageIndex, iPageSize), "ID:int", "ToUserID:int", "ToEmailADAccount", "SoftName", "Price:decimal",
                    "TradeAmount:decimal", "CreateDate:date");
            }
        }

        [WebMethod]
        public DataTable GetTotalBuySoftInformation(string sUserID, string sSessionID, string sPlatformID, out APIResult oAPIResult)
        {
            lock (Db)
            {
                if (!SessionOk(SessionPlatform(sUserID, sSessionID, sPlatformID), out oAPIResult))
                {
                    return null;
                }
                decimal dPrice = 0, dTrade = 0;
                DataRow[] ary = BuySoftLog().Select(Where("PlatformID", sPlatformID));
                foreach (DataRow dr in ary)
                {
                    dPrice += M(dr, "Price");
                    dTrade += M(dr, "TradeAmount");
                }
                DataTable dt = new DataTable("TotalBuySoft");
                dt.Columns.Add("SellSoftCount", typeof(decimal));
                dt.Columns.Add("TotalPrice", typeof(decimal));
                dt.Columns.Add("TotalTradeAmount", typeof(decimal));
                dt.Columns.Add("TotalDiscountAmount", typeof(decimal));
                dt.Rows.Add(ary.Length, dPrice, dTrade, dPrice - dTrade);
                return dt;
            }
        }

        private static DataTable BuySoftLog()
        {
            return T("BuySoftLog", "ID", "PlatformID", "ToUserID", "ToEmailADAccount", "SoftName", "Price", "TradeAmount", "CreateDate");
        }

        [WebMethod]
        public Sys_IntegralRateEntity getIntegralRateEntityFroBuySoft(string sUserID, string sSessionID, string sPlatformID, out APIResult oAPIResult)
        {
            lock (Db)
            {
                DataRow dr = Find(T("IntegralRate", "ID", "IntegralType", "IntegralName", "IntergralRate1", "IntergralRate2"), "IntegralType", "BuySoft");
                if (SessionPlatform(sUserID, sSessionID, sPlatformID) == null || dr == null)
                {
                    oAPIResult = Fail(dr == null ? "没有积分比例！" : SESSION_FAILED);
                    return null;
                }
                Sys_IntegralRateEntity o = new Sys_IntegralRateEntity();
                o.ID = I(dr, "ID");
                o.IntegralType = S(dr, "IntegralType");
                o.IntegralName = S(dr, "IntegralName");
                o.IntergralRate1 = M(dr, "IntergralRate1");
                o.IntergralRate2 = M(dr, "IntergralRate2");
                o.Flag = 1;
                oAPIResult = Ok();
                return o;
            }
        }

        /// <summary>
        /// 生成软件密钥：不收款，拒绝
        /// </summary>
        [WebMethod]
        public bool doCardForSoftKey(string sUserID, string sPlatformID, string sSessionID, string sTradePW, int iBusinessTypeID, string sBusinessName,
            int iQTY, out string sCardList, out APIResult oAPIResult)
        {
            sCardList = "";
            Refused(sUserID, sSessionID, sPlatformID, out oAPIResult);
            return false;
        }

        /// <summary>
        /// 用密钥激活软件：不收款，拒绝
        /// </summary>
        [WebMethod]
        public bool BuySoftBySoftKey(string sUserID, string sPlatformID, string sSessionID, string sCardSoftKey, out APIResult oAPIResult)
        {
            Refused(sUserID, sSessionID, sPlatformID, out oAPIResult);
            return false;
        }
        #endregion

        #region 业务和商品
        /// <summary>
        /// 会话对时 sTable 中合 sFilter 的行，按列说明（见 Answer）答出
        /// </summary>
        private static DataTable Lookup(string sUserID, string sSessionID, out APIResult oAPIResult, string sTable, string sFilter, params string[] sColumns)
        {
            lock (Db)
            {
                if (!SessionOk(SessionUser(sUserID, sSessionID), out oAPIResult))
                {
                    return null;
                }
                string[] aryNames = Array.ConvertAll(sColumns, s => s.Split(':')[0]);
                return Answer(sTable, T(sTable, aryNames).Select(sFilter), sColumns);
            }
        }

        [WebMethod]
        public DataTable GetAllBusinessType(string sUserID, string sSessionID, out APIResult oAPIResult)
        {
            return Lookup(sUserID, sSessionID, out oAPIResult, "BusinessType", "", "ID:int", "TradeID:int", "BusinessName", "isHaveServiceArea:int",
                "isCanInputServiceArea:int", "isMustInputAccount:int", "isCanInputQTY:int", "IFForceMuchInput:int");
        }

        [WebMethod]
        public DataTable GetBusinessTypeValue(string sUserID, string sSessionID, out APIResult oAPIResult)
        {
            return Lookup(sUserID, sSessionID, out oAPIResult, "BusinessTypeValue", "", "ID:int", "BusinessTypeID:int", "FaceValue", "Unit", "Status:int", "Price:decimal");
        }

        [WebMethod]
        public DataTable getBusinessTypeQTY(string sUserID, string sSessionID, out APIResult oAPIResult)
        {
            DataTable dt = Lookup(sUserID, sSessionID, out oAPIResult, "BusinessTypeQTY", "", "ID:int", "BusinessTypeValueID:int", "QTY:decimal");
            // 客户端把它存成 BusinessTypeQTY.xml，下次启动时读进名为 Table 的表（DataTableXmlHelper）
            if (dt != null) dt.TableName = "Table";
            return dt;
        }

        [WebMethod]
        public DataTable getBusinessTypeGameArea(string sUserID, string sSessionID, out APIResult oAPIResult)
        {
            return Lookup(sUserID, sSessionID, out oAPIResult, "BusinessTypeGameArea", "", "ID:int", "BusinessTypeID:int", "BusinessName", "GameSection", "GameServer", "GameFlag");
        }

        /// <summary>
        /// 商品编码（业务类型 ID）的游戏区
        /// </summary>
        [WebMethod]
        public DataTable GetGameAreaByTradeCode(string sUserID, string sSessionID, string sTradeCode, out APIResult oAPIResult)
        {
            return Lookup(sUserID, sSessionID, out oAPIResult, "BusinessTypeGameArea", Where("BusinessTypeID", sTradeCode ?? ""),
                "ID:int", "BusinessTypeID:int", "BusinessName", "GameSection", "GameServer", "GameFlag");
        }

        /// <summary>
        /// 业务类型 d 的商品（面值 h 不为空时只要该面值）
        /// </summary>
        [WebMethod]
        public DataTable GetBusinesAndGoodsInformationBy(string a, string b, string c, string d, string e, string f, string g, string h, out APIResult oAPIResult)
        {
            string sFilter = Where("BusinessTypeID", d ?? "");
            if (!string.IsNullOrEmpty(h))
            {
                sFilter += " AND " + Where("FaceValue", h);
            }
            return Lookup(a, b, out oAPIResult, "BusinessTypeValue", sFilter, "ID:int", "BusinessTypeID:int", "FaceValue", "Unit", "Status:int", "Price:decimal");
        }

        /// <summary>
        /// 业务类型 d、面值 e 的商品有没有货：有时给出商品编码（业务类型 ID）、单价和总价
        /// </summary>
        [WebMethod]
        public string getIsHaveGoodInformation(string a, string b, string c, string d1, string d, string e, decimal f, string g, string i, string m, string n,
            out int o, out string p, out decimal q, out decimal r, out decimal s, out APIResult oAPIResult)
        {
            lock (Db)
            {
                o = 0; p = ""; q = 0; r = 0; s = 0;
                if (!SessionOk(SessionUser(a, b), out oAPIResult))
                {
                    return "没货";
                }
                DataRow dr = Find(T("BusinessTypeValue", "ID", "BusinessTypeID", "FaceValue", "Unit", "Status", "Price"), "ID", e);
                if (dr == null || S(dr, "BusinessTypeID") != d || S(dr, "Status") != "1" || f <= 0)
                {
                    return "没货";
                }
                o = I(dr, "ID").Value;
                p = d;
                q = f;
                r = M(dr, "Price");
                s = r * f;
                return "有货";
            }
        }

        /// <summary>
        /// 号码段所属地区，没有时为空串
        /// </summary>
        [WebMethod]
        public string GetPhoneRegion(string sUserID, string sSessionID, string sPhoneNumber, out APIResult oAPIResult)
        {
            lock (Db)
            {
                if (!SessionOk(SessionUser(sUserID, sSessionID), out oAPIResult))
                {
                    return "";
                }
                string sRegion = "";
                int iLength = 0;
                foreach (DataRow dr in T("PhoneRegion", "Prefix", "Region").Rows)
                {
                    string sPrefix = S(dr, "Prefix");
                    if (sPrefix.Length > iLength && (sPhoneNumber ?? "").StartsWith(sPrefix))
                    {
                        sRegion = S(dr, "Region");
                        iLength = sPrefix.Length;
                    }
                }
                return sRegion;
            }
        }
        #endregion

        #region 充值
        [WebMethod]
        public PlatForm_BalanceEntity doTopupForServer(string sUserID, string sSessionID, string sTradePW, string sTradeID, string sTradeName,
            string sBusinessTypeID, string sBusinessType, string sBusinessTypeValueID, string sNumber1, string sNumber2, string sServerArea,
            string sServerID, string sTradeGoodsCode, decimal dQTY, decimal dQTYForGoods, decimal dPrice, decimal dTotalPrice, string sUnit,
            int iBusinessAndGoodID, string sRegion, out string sOrderNumber, out APIResult oAPIResult)
        {
            string sRemark = (sServerArea ?? "") + " " + (sServerID ?? "") + " " + (sRegion ?? "");
            // 有货查询给出的商品（iBusinessAndGoodID）就是要充的面值；手机充值没有选面值
            return TopUp(sUserID, sSessionID, sTradePW, sTradeName, sBusinessTypeID, sBusinessType,
                iBusinessAndGoodID > 0 ? iBusinessAndGoodID.ToString() : sBusinessTypeValueID, sNumber1, sNumber2,
                dQTY, sRemark.Trim(), out sOrderNumber, out oAPIResult);
        }

        [WebMethod]
        public PlatForm_BalanceEntity doTopup(string sUserID, string sSessionID, string sTradePW, string sTradeID, string sTradeName, string sBusinessTypeID,
            string sBusinessType, string sBusinessTypeValueID, string sNumber1, string sNumber2, string sTradeGoodsCode, decimal dQTY, decimal dQTYForGoodsCode,
            decimal dPrice, decimal dTotalPrice, string sUnit, int iGoodsAndBusinessRelationID, out string sOrderNumber, out APIResult oAPIResult)
        {
            return TopUp(sUserID, sSessionID, sTradePW, sTradeName, sBusinessTypeID, sBusinessType, sBusinessTypeValueID, sNumber1, sNumber2,
                dQTY, "", out sOrderNumber, out oAPIResult);
        }

        /// <summary>
        /// 手工充值：按服务的单价扣款，记充值日志和交易日志
        /// </summary>
        private static PlatForm_BalanceEntity TopUp(string sUserID, string sSessionID, string sTradePW, string sTradeName, string sBusinessTypeID,
            string sBusinessType, string sBusinessTypeValueID, string sNumber1, string sNumber2, decimal dQTY, string sRemark,
            out string sOrderNumber, out APIResult oAPIResult)
        {
            lock (Db)
            {
                sOrderNumber = "";
                DataRow drUser = SessionUser(sUserID, sSessionID);
                if (!SessionOk(drUser, out oAPIResult))
                {
                    return null;
                }
                string sPlatformID = S(PlatformOf(drUser), "ID");
                DataRow drValue = Find(T("BusinessTypeValue", "ID", "BusinessTypeID", "FaceValue", "Unit", "Status", "Price"), "ID", sBusinessTypeValueID);
                decimal dTotal = drValue == null ? 0 : M(drValue, "Price") * dQTY;
                string sRefused = drValue == null || S(drValue, "BusinessTypeID") != sBusinessTypeID || S(drValue, "Status") != "1"
                    ? "没有该商品！" : string.IsNullOrEmpty(sNumber1) ? "请输入充值号码！" : CanPay(drUser, sTradePW, sPlatformID, dTotal);
                if (sRefused != "")
                {
                    oAPIResult = Fail(sRefused);
                    return ToBalance(BalanceOf(sPlatformID));
                }
                sOrderNumber = AddTopUpLog(sPlatformID, "1", sBusinessType, sNumber1, sNumber2, sTradeName, S(drValue, "FaceValue"), dQTY,
                    M(drValue, "Price"), dTotal, "", sRemark);
                Trade(sPlatformID, -dTotal, sTradeName, sOrderNumber);
                return ToBalance(BalanceOf(sPlatformID));
            }
        }

        /// <summary>
        /// 记一条已完成的充值，返回订单号
        /// </summary>
        private static string AddTopUpLog(string sPlatformID, string sTypeID, string sBusinessType, string sNumber, string sNumber2, string sTradeName,
            string sValue, decimal dQTY, decimal dPrice, decimal dTotal, string sBuyer, string sRemark)
        {
            DataTable dt = T("TopUpLog", TOPUPLOG);
            string sID = NextID(dt);
            string sOrderNumber = DateTime.Now.ToString("yyyyMMddHHmmss") + sID.PadLeft(6, '0');
            dt.Rows.Add(sID, sOrderNumber, sPlatformID, sTypeID, sBusinessType, sBusinessType, sNumber, sNumber, sNumber2, sTradeName, sValue,
                Str(dQTY), Str(dPrice), Str(dTotal), Str(dTotal), sBuyer, sRemark, "1", "充值成功", Now());
            return sOrderNumber;
        }

        private static DataRow[] TopUpLogs(string sPlatformID, int iTypeID)
        {
            DataRow[] ary = T("TopUpLog", TOPUPLOG).Select(Where("PlatformID", sPlatformID) + " AND " + Where("TypeID", iTypeID.ToString()));
            Array.Reverse(ary);
            return ary;
        }

        /// <summary>
        /// 主界面的记录表：另有店铺记录表读的买家（BuyerNick）、店铺订单号（OrderForShop）和金额（Amount）
        /// </summary>
        private static DataTable TopUpLogAnswer(DataRow[] ary)
        {
            DataTable dt = Answer("TopUpLog", ary, TOPUPLOG_ANSWER);
            foreach (string[] aryName in new[] { new[] { "BuyerNick", "Buyer" }, new[] { "OrderForShop", "Remark" }, new[] { "Amount", "TradePrice" } })
            {
                dt.Columns.Add(aryName[0], dt.Columns[aryName[1]].DataType);
                foreach (DataRow dr in dt.Rows) dr[aryName[0]] = dr[aryName[1]];
            }
            return dt;
        }

        /// <summary>
        /// 淘宝店铺自动充值的记录（类型 2，新的在前）
        /// </summary>
        [WebMethod]
        public DataTable GetTopUpInformationForTaoBaoByPlatformID(string sUserID, string sSessionID, string sPlatformID, out APIResult oAPIResult)
        {
            lock (Db)
            {
                if (!SessionOk(SessionPlatform(sUserID, sSessionID, sPlatformID), out oAPIResult))
                {
                    return null;
                }
                return TopUpLogAnswer(TopUpLogs(sPlatformID, 2));
            }
        }

        /// <summary>
        /// 该类记录（1 手工充值，2 淘宝，3 拍拍，5 卡密发送，同客户端主界面）的记录（新的在前）
        /// </summary>
        [WebMethod]
        public DataTable getTopUpLogByPlatformID(string sUserID, string sSessionID, string sPlatformID, int iTypeID, out APIResult oAPIResult)
        {
            lock (Db)
            {
                if (!SessionOk(SessionPlatform(sUserID, sSessionID, sPlatformID), out oAPIResult))
                {
                    return null;
                }
                return TopUpLogAnswer(TopUpLogs(sPlatformID, iTypeID));
            }
        }

        /// <summary>
        /// 按条件查充值记录：业务 d、时间 e 到 f、号码 g、订单号 h、买家 o（空为不限）、类型 m、状态 m1（小于 0 为不限）
        /// </summary>
        [WebMethod]
        public DataTable GetTopUpLogInformation(string aa, string b, string c, string d, DateTime e, DateTime f, string g, string h, string o, string q,
            int m, int m1, out APIResult oAPIResult)
        {
            lock (Db)
            {
                if (!SessionOk(SessionPlatform(aa, c, b), out oAPIResult))
                {
                    return null;
                }
                System.Collections.Generic.List<DataRow> list = new System.Collections.Generic.List<DataRow>();
                foreach (DataRow dr in TopUpLogs(b, m))
                {
                    DateTime? oDate = D(dr, "CreateDate");
                    if ((string.IsNullOrEmpty(d) || S(dr, "BusinessType") == d) && oDate >= e && oDate <= f
                        && (string.IsNullOrEmpty(g) || S(dr, "Number") == g) && (string.IsNullOrEmpty(h) || S(dr, "OrderNumber") == h)
                        && (string.IsNullOrEmpty(o) || S(dr, "Buyer") == o) && (m1 < 0 || S(dr, "Status") == m1.ToString()))
                    {
                        list.Add(dr);
                    }
                }
                return Answer("TopUpLog", list.ToArray(), TOPUPLOG_ANSWER);
            }
        }

        [WebMethod]
        public string GetOrderNumberStatusByOrderNumber(string sUserID, string sSessionID, string sOrderNumber, int iTypeID, out int iStatus, out APIResult oAPIResult)
        {
            lock (Db)
            {
                iStatus = 0;
                DataRow drUser = SessionUser(sUserID, sSessionID);
                DataRow dr = drUser == null ? null : Find(T("TopUpLog", TOPUPLOG), "OrderNumber", sOrderNumber);
                if (dr == null || S(dr, "PlatformID") != S(PlatformOf(drUser), "ID"))
                {
                    oAPIResult = Fail(drUser == null ? SESSION_FAILED : "没有该订单！");
                    return "";
                }
                iStatus = I(dr, "Status") ?? 0;
                oAPIResult = Ok();
                return S(dr, "StatusName");
            }
        }
        #endregion
    }
}
