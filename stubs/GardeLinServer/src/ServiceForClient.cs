// Stand-in for the product's back-end server, which can't be had here (see the README):
// ServiceForClient.asmx, the web service every business class of the client (004) calls.
// Its state is StandInData (seeded from seed.xml); each answer is computed from the request and
// that state. Success: APIResult { Failed = false, Code = 0, Message = "" }; refusal:
// { Failed = true, Code = 1, Message = the reason shown to the user }.
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Web.Services;
using System.Xml.Serialization;
using GardeLin.BFLForClient.GardeLinService;

namespace GardeLin.StandIn
{
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(Name = "ServiceSoap", Namespace = "http://tempuri.org/")]
    [XmlInclude(typeof(EntityBase))]
    public partial class ServiceForClient : WebService
    {
        #region 表和列
        private static readonly string[] USER = { "ID", "EMailADAccount", "Password", "TradePassword", "UserNameChinese", "QQ",
            "MobilePhoneNumber", "MSN", "Address", "TelephoneNumber", "NetworkCardIDForBinding", "CPUIDForBinding", "BindingFlag",
            "IsAdmin", "Status", "LoginTimes", "LoginErrorTimes", "SessionID", "CreateDate", "SpreadUserID" };
        private static readonly string[] INFO = { "ID", "UserID", "UserNumber", "IdentityCard", "QuestionName", "QuestionAnswer",
            "QuestionName1", "QuestionAnswer1", "BuyDate", "AccreditUserID", "OnLineTime", "PlatFormFlag", "IsPasswordProtection", "CreateDate" };
        private static readonly string[] BALANCE = { "PlatFormID", "Balance", "BakBalance", "BakBalanceForOrder", "IntegralBalance",
            "TotalForRevenue", "TotalForExpend", "CountlForTopUp", "CountForBuy", "CountForSell" };
        private static readonly string[] LOGINLOG = { "UserID", "LoginIP", "LoginInformation", "CreateDate" };

        private static DataTable T(string sName, params string[] sColumns)
        {
            return StandInData.Table(sName, sColumns);
        }

        private static object Db
        {
            get { return StandInData.Db; }
        }
        #endregion

        #region 值
        private static readonly CultureInfo INV = CultureInfo.InvariantCulture;

        private static string S(DataRow dr, string sColumn)
        {
            return dr.Table.Columns.Contains(sColumn) && dr[sColumn] != DBNull.Value ? dr[sColumn].ToString() : "";
        }

        private static int? I(DataRow dr, string sColumn)
        {
            int i;
            return int.TryParse(S(dr, sColumn), NumberStyles.Integer, INV, out i) ? (int?)i : null;
        }

        private static decimal M(DataRow dr, string sColumn)
        {
            decimal d;
            return decimal.TryParse(S(dr, sColumn), NumberStyles.Number, INV, out d) ? d : 0;
        }

        private static DateTime? D(DataRow dr, string sColumn)
        {
            DateTime o;
            return DateTime.TryParse(S(dr, sColumn), INV, DateTimeStyles.None, out o) ? (DateTime?)o : null;
        }

        private static string Str(decimal d)
        {
            return d.ToString(INV);
        }

        private static string Now()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", INV);
        }

        /// <summary>
        /// 表中下一个 ID
        /// </summary>
        private static string NextID(DataTable dt)
        {
            int iMax = 0;
            foreach (DataRow dr in dt.Rows)
            {
                iMax = Math.Max(iMax, I(dr, "ID") ?? 0);
            }
            return (iMax + 1).ToString();
        }

        /// <summary>
        /// DataTable.Select 的条件：列 sColumn 等于 sValue（单引号转义）
        /// </summary>
        private static string Where(string sColumn, string sValue)
        {
            return sColumn + " = '" + sValue.Replace("'", "''") + "'";
        }

        private static DataRow Find(DataTable dt, string sColumn, string sValue)
        {
            foreach (DataRow dr in dt.Rows)
            {
                if (string.Equals(S(dr, sColumn), sValue ?? "", StringComparison.OrdinalIgnoreCase))
                {
                    return dr;
                }
            }
            return null;
        }

        /// <summary>
        /// sColumn 为 sValue、sColumn1 为 sValue1（都区分大小写）的第一行，没有时为 null
        /// </summary>
        private static DataRow FindBoth(DataTable dt, string sColumn, string sValue, string sColumn1, string sValue1)
        {
            foreach (DataRow dr in dt.Rows)
            {
                if (S(dr, sColumn) == sValue && S(dr, sColumn1) == sValue1)
                {
                    return dr;
                }
            }
            return null;
        }
        #endregion

        #region 结果
        private static APIResult Ok()
        {
            APIResult o = new APIResult();
            o.Message = "";
            return o;
        }

        private static APIResult Fail(string sMessage)
        {
            APIResult o = new APIResult();
            o.Failed = true;
            o.Code = 1;
            o.Message = sMessage;
            return o;
        }

        private const string SESSION_FAILED = "登录已失效，请重新登录！";
        private const string TRIAL_REFUSED = "试用版账户未付费，不能进行此操作，请联系客服开通正式版！";

        /// <summary>
        /// 按列说明（"列名"、"列名:int"、"列名:decimal"、"列名:date"）把行复制成有类型的表
        /// </summary>
        private static DataTable Answer(string sName, DataRow[] aryRows, params string[] sColumns)
        {
            DataTable dt = new DataTable(sName);
            foreach (string sColumn in sColumns)
            {
                string[] ary = sColumn.Split(':');
                Type oType = ary.Length < 2 ? typeof(string) : ary[1] == "int" ? typeof(int) : ary[1] == "decimal" ? typeof(decimal) : typeof(DateTime);
                dt.Columns.Add(ary[0], oType);
            }
            foreach (DataRow dr in aryRows)
            {
                DataRow drNew = dt.NewRow();
                foreach (DataColumn dc in dt.Columns)
                {
                    string s = S(dr, dc.ColumnName);
                    if (s == "")
                    {
                        continue;
                    }
                    if (dc.DataType == typeof(int)) drNew[dc] = I(dr, dc.ColumnName) ?? 0;
                    else if (dc.DataType == typeof(decimal)) drNew[dc] = M(dr, dc.ColumnName);
                    else if (dc.DataType == typeof(DateTime)) { DateTime? o = D(dr, dc.ColumnName); if (o != null) drNew[dc] = o.Value; }
                    else drNew[dc] = s;
                }
                dt.Rows.Add(drNew);
            }
            return dt;
        }

        /// <summary>
        /// 第 iPageIndex 页（从 1 起）的行
        /// </summary>
        private static DataRow[] Page(DataRow[] aryRows, int iPageIndex, int iPageSize)
        {
            int iStart = Math.Max(0, (iPageIndex - 1) * iPageSize);
            int iCount = Math.Max(0, Math.Min(iPageSize, aryRows.Length - iStart));
            DataRow[] ary = new DataRow[iCount];
            Array.Copy(aryRows, iStart, ary, 0, iCount);
            return ary;
        }
        #endregion

        #region 会话和账户
        /// <summary>
        /// 用户 ID 和登录时发给它的会话号都对时为该用户的行，否则为 null
        /// </summary>
        private static DataRow SessionUser(string sUserID, string sSessionID)
        {
            DataRow dr = Find(T("Sys_User", USER), "ID", sUserID);
            return dr != null && S(dr, "SessionID") != "" && S(dr, "SessionID") == sSessionID ? dr : null;
        }

        private static DataRow PlatformOf(DataRow drUser)
        {
            return Find(T("PlatForm_information", INFO), "UserID", S(drUser, "ID"));
        }

        /// <summary>
        /// 会话对且平台属于该用户时为平台的行
        /// </summary>
        private static DataRow SessionPlatform(string sUserID, string sSessionID, string sPlatformID)
        {
            DataRow drUser = SessionUser(sUserID, sSessionID);
            DataRow drInfo = drUser == null ? null : PlatformOf(drUser);
            return drInfo != null && S(drInfo, "ID") == sPlatformID ? drInfo : null;
        }

        /// <summary>
        /// 会话对且平台属于该用户时为用户的行
        /// </summary>
        private static DataRow SessionPlatformUser(string sUserID, string sSessionID, string sPlatformID)
        {
            return SessionPlatform(sUserID, sSessionID, sPlatformID) == null ? null : SessionUser(sUserID, sSessionID);
        }

        /// <summary>
        /// 会话的行（SessionUser、SessionPlatform 所得）不为 null 时 oAPIResult 为成功、返回 true；为 null 时 oAPIResult 为会话失效、返回 false
        /// </summary>
        private static bool SessionOk(DataRow drSession, out APIResult oAPIResult)
        {
            oAPIResult = drSession == null ? Fail(SESSION_FAILED) : Ok();
            return drSession != null;
        }

        private static DataRow BalanceOf(string sPlatformID)
        {
            DataTable dt = T("PlatForm_Balance", BALANCE);
            DataRow dr = Find(dt, "PlatFormID", sPlatformID);
            if (dr == null)
            {
                dr = dt.Rows.Add();
                dr["PlatFormID"] = sPlatformID;
                dr["Balance"] = "0";
            }
            return dr;
        }

        private static Sys_UserEntity ToUser(DataRow dr)
        {
            Sys_UserEntity o = new Sys_UserEntity();
            o.ID = I(dr, "ID");
            o.EMailADAccount = S(dr, "EMailADAccount");
            o.UserNameChinese = S(dr, "UserNameChinese");
            o.QQ = S(dr, "QQ");
            o.MobilePhoneNumber = S(dr, "MobilePhoneNumber");
            o.MSN = S(dr, "MSN");
            o.Address = S(dr, "Address");
            o.TelephoneNumber = S(dr, "TelephoneNumber");
            o.NetworkCardIDForBinding = S(dr, "NetworkCardIDForBinding");
            o.CPUIDForBinding = S(dr, "CPUIDForBinding");
            o.BindingFlag = I(dr, "BindingFlag") ?? 0;
            o.IsAdmin = I(dr, "IsAdmin") ?? 0;
            o.Status = I(dr, "Status");
            o.LoginTimes = I(dr, "LoginTimes") ?? 0;
            o.LoginErrorTimes = I(dr, "LoginErrorTimes") ?? 0;
            o.SessionID = S(dr, "SessionID");
            o.CreateDate = D(dr, "CreateDate");
            o.SpreadUserID = I(dr, "SpreadUserID");
            return o;
        }

        private static PlatForm_informationEntity ToInfo(DataRow dr)
        {
            PlatForm_informationEntity o = new PlatForm_informationEntity();
            o.ID = I(dr, "ID");
            o.UserID = I(dr, "UserID");
            o.UserNumber = S(dr, "UserNumber");
            o.IdentityCard = S(dr, "IdentityCard");
            o.QuestionName = S(dr, "QuestionName");
            o.QuestionName1 = S(dr, "QuestionName1");
            o.BuyDate = D(dr, "BuyDate");
            o.AccreditUserID = I(dr, "AccreditUserID");
            o.OnLineTime = M(dr, "OnLineTime");
            o.PlatFormFlag = I(dr, "PlatFormFlag") ?? 0;
            o.IsPasswordProtection = I(dr, "IsPasswordProtection") ?? 0;
            o.CreateDate = D(dr, "CreateDate");
            return o;
        }

        private static PlatForm_BalanceEntity ToBalance(DataRow dr)
        {
            PlatForm_BalanceEntity o = new PlatForm_BalanceEntity();
            o.PlatFormID = I(dr, "PlatFormID");
            o.Balance = M(dr, "Balance");
            o.BakBalance = M(dr, "BakBalance");
            o.BakBalanceForOrder = M(dr, "BakBalanceForOrder");
            o.IntegralBalance = M(dr, "IntegralBalance");
            o.TotalForRevenue = M(dr, "TotalForRevenue");
            o.TotalForExpend = M(dr, "TotalForExpend");
            o.CountlForTopUp = M(dr, "CountlForTopUp");
            o.CountForBuy = I(dr, "CountForBuy") ?? 0;
            o.CountForSell = I(dr, "CountForSell") ?? 0;
            return o;
        }
        #endregion

        #region 交易
        /// <summary>
        /// 改平台余额（dAmount 为正是收入，为负是支出）并记一条交易日志，返回日志 ID
        /// </summary>
        private static string Trade(string sPlatformID, decimal dAmount, string sTradeType, string sRemark)
        {
            DataRow drBalance = BalanceOf(sPlatformID);
            decimal dBalance = M(drBalance, "Balance") + dAmount;
            drBalance["Balance"] = Str(dBalance);
            string sColumn = dAmount >= 0 ? "TotalForRevenue" : "TotalForExpend";
            drBalance[sColumn] = Str(M(drBalance, sColumn) + Math.Abs(dAmount));
            DataTable dt = T("TradeLog", "ID", "PlatFormID", "TradeType", "Amount", "Balance", "Remark", "CreateDate");
            string sID = NextID(dt);
            dt.Rows.Add(sID, sPlatformID, sTradeType, Str(dAmount), Str(dBalance), sRemark, Now());
            return sID;
        }

        /// <summary>
        /// 交易密码对、余额够付 dAmount 时为空串，否则为拒绝的原因
        /// </summary>
        private static string CanPay(DataRow drUser, string sTradePW, string sPlatformID, decimal dAmount)
        {
            if (S(drUser, "TradePassword") == "" || S(drUser, "TradePassword") != sTradePW)
            {
                return "交易密码错误！";
            }
            if (dAmount <= 0)
            {
                return "金额不正确！";
            }
            return M(BalanceOf(sPlatformID), "Balance") < dAmount ? "余额不足，请先补充余额！" : "";
        }
        #endregion

        #region 只给测试用（AspHost 调用，不是 Web 方法）
        internal static int AddAccount(string sEmailADAccount, string sPassword, string sTradePassword)
        {
            lock (Db)
            {
                DataTable dtUser = T("Sys_User", USER);
                string sID = NextID(dtUser);
                dtUser.Rows.Add(sID, sEmailADAccount, sPassword, sTradePassword, "", "", "", "", "", "", "", "", "0", "0", "1", "0", "0", "", Now(), "");
                DataTable dtInfo = T("PlatForm_information", INFO);
                string sPlatformID = NextID(dtInfo);
                dtInfo.Rows.Add(sPlatformID, sID, (100000 + int.Parse(sID)).ToString(), "", "", "", "", "", "", "", "0", "0", "0", Now());
                BalanceOf(sPlatformID);
                return int.Parse(sID);
            }
        }

        internal static decimal Fund(string sEmailADAccount, decimal dAmount)
        {
            lock (Db)
            {
                string sPlatformID = S(PlatformOf(Find(T("Sys_User", USER), "EMailADAccount", sEmailADAccount)), "ID");
                Trade(sPlatformID, dAmount, "测试加款", "");
                return M(BalanceOf(sPlatformID), "Balance");
            }
        }

        internal static void MakePaid(string sEmailADAccount, int iPlatFormFlag)
        {
            lock (Db)
            {
                DataRow drInfo = PlatformOf(Find(T("Sys_User", USER), "EMailADAccount", sEmailADAccount));
                drInfo["PlatFormFlag"] = iPlatFormFlag.ToString();
                drInfo["BuyDate"] = Now();
            }
        }
        #endregion

        #region 保存的设置
        /// <summary>
        /// 读回以 sKind、sKey 保存的实体；没有时为 null
        /// </summary>
        private static TEntity Load<TEntity>(string sKind, string sKey) where TEntity : class
        {
            DataRow dr = FindBoth(T("Saved", "Kind", "Key", "Xml"), "Kind", sKind, "Key", sKey);
            return dr == null ? null : (TEntity)new XmlSerializer(typeof(TEntity)).Deserialize(new StringReader(S(dr, "Xml")));
        }

        private static void Save<TEntity>(string sKind, string sKey, TEntity oEntity)
        {
            StringWriter oWriter = new StringWriter();
            new XmlSerializer(typeof(TEntity)).Serialize(oWriter, oEntity);
            DataTable dt = T("Saved", "Kind", "Key", "Xml");
            DataRow dr = FindBoth(dt, "Kind", sKind, "Key", sKey);
            if (dr != null)
            {
                dr["Xml"] = oWriter.ToString();
                return;
            }
            dt.Rows.Add(sKind, sKey, oWriter.ToString());
        }
        #endregion
    }
}
