/*
 * Keeps the trade type list in the TradeType table, which has an integer ID and two text columns,
 * and also in a static in-memory table. CreateTradeType drops and recreates the table, then
 * inserts eight seed rows through SaveTradeType. GetTradeType never reads the database: it builds
 * a DataTable with the same eight rows once per process and returns that shared instance on every
 * call.
 */
using System;
using GardeLin.UtilityForClient;
using System.Data;
using GardeLin.BFLForClient.Db;

namespace GardeLin.BFLForClient.Dal
{
    /// <summary>
    /// 交易类型 表
    /// </summary>
    public class TradeType
    {
        /// <summary>
        /// Shared by all instances, so a caller that changes its rows changes what every later
        /// GetTradeType call returns.
        /// </summary>
        public static DataTable FDtTradeType = null;
        public bool CreateTradeType()
        {
            try
            {
                dropTradeType();
                string sql = @"CREATE TABLE TradeType(ID integer, 
                                                       sKey text, 
                                                       sValue text)";

                AccessODBC objDb = new AccessODBC();
                objDb.ExecuteSql(sql);
                // Seed failures are caught inside SaveTradeType and ignored here, so
                // CreateTradeType returns true once the CREATE succeeds.
                initTradeType();

                return true;
            }
            catch
            {
                return false;
            }
        }

        public void dropTradeType()
        {
            try
            {
                string sql = "drop table TradeType";
                AccessODBC objDb = new AccessODBC();
                objDb.ExecuteSql(sql);
            }
            catch
            {
            }
        }

        public void initTradeType()
        {
            SaveTradeType("-1", " ", " ");
            SaveTradeType("5", "QQ业务", "QQ业务");
            SaveTradeType("1", "卖软件", "卖软件");
            SaveTradeType("3", "平台充值加款", "平台充值加款");
            SaveTradeType("0", "平台充值卡", "平台充值卡");
            SaveTradeType("2", "平台转账", "平台转账");
            SaveTradeType("4", "手机充值", "手机充值");
            SaveTradeType("6", "游戏直充", "游戏直充");
        }

        public bool SaveTradeType(string sID, string skey, string sValue)
        {
            try
            {
                // Unlike the other tables, no delete runs first, so saving an ID that is already
                // stored adds a second row with that ID.
                string sql = "Insert into TradeType(ID,sKey,sValue) values({0},'{1}','{2}')";
                // int.Parse throws a FormatException for a non-numeric sID, and a null key or
                // value throws in Replace; both return false. The ID goes into the SQL unquoted,
                // as a number.
                sql = string.Format(sql, int.Parse(sID), skey.Replace("'", "''"), sValue.Replace("'", "''"));
                AccessODBC objDb = new AccessODBC();
                objDb.ExecuteSql(sql);

                return true;
            }
            catch (Exception oExc)
            {
                return false;
            }
        }

        public bool DeleteTradeType(string sID)
        {
            try
            {
                string sql = "Delete from TradeType where ID={0}";
                sql = string.Format(sql, int.Parse(sID));
                AccessODBC objDb = new AccessODBC();
                objDb.ExecuteSql(sql);

                return true;
            }
            catch (Exception oExc)
            {
                // Any failure here, including an sID that int.Parse rejects, rebuilds the table.
                // CreateTradeType drops it and reseeds the eight rows, and its result is returned.
                if (CreateTradeType())
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public DataTable GetTradeType()
        {
            if (FDtTradeType == null)
            {
                FDtTradeType = new DataTable("TradeType");
                // Columns added by name alone are string columns, so ID holds "-1" as text here,
                // not as a number.
                FDtTradeType.Columns.Add("ID");
                FDtTradeType.Columns.Add("sKey");
                FDtTradeType.Columns.Add("sValue");
                FDtTradeType.Rows.Add(new object[] { "-1", " ", " " });
                FDtTradeType.Rows.Add(new object[] { "5", "QQ业务", "QQ业务" });
                FDtTradeType.Rows.Add(new object[] { "1", "卖软件", "卖软件" });
                FDtTradeType.Rows.Add(new object[] { "3", "平台充值加款", "平台充值加款" });
                FDtTradeType.Rows.Add(new object[] { "0", "平台充值卡", "平台充值卡" });
                FDtTradeType.Rows.Add(new object[] { "2", "平台转账", "平台转账" });
                FDtTradeType.Rows.Add(new object[] { "4", "手机充值", "手机充值" });
                FDtTradeType.Rows.Add(new object[] { "6", "游戏直充", "游戏直充" });
            }
            return FDtTradeType;
        }
    }
}
