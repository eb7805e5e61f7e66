/*
 * Keeps a local BusinessType table reached through AccessODBC, with one method each to create,
 * save, delete and read it. Each call opens its own AccessODBC, and failures are answered by
 * rebuilding the table. CreateBusinessType drops and recreates it empty, SaveBusinessType retries
 * its upsert once after that, DeleteBusinessType counts a rebuild as a deletion, and
 * GetBusinessType reads again from the fresh table. doSave is the raw upsert that throws;
 * SaveBusinessType wraps it.
 */
using System;
using System.Data;
using GardeLin.BFLForClient.Db;

namespace GardeLin.BFLForClient.Dal
{
    /// <summary>
    /// 业务类型: the local copy of the server's business types, kept by InitDal.initBusinessType.
    /// The table is created here when it is missing.
    /// </summary>
    public class BusinessType
    {
        /// <summary>
        /// Returns false only when the CREATE fails; a failed drop never makes it fail.
        /// </summary>
        public bool CreateBusinessType()
        {
            try
            {
                // Dropping first turns creation into a reset; a failed drop (no table yet) is
                // swallowed.
                dropBusinessType();
                // Flag columns are integers stored as the caller gives them. No key or unique
                // constraint is declared, so doSave's select-then-write is what keeps one row per
                // ID.
                string sql = @"CREATE TABLE BusinessType(ID integer,
                                    TradeID integer,
                                    BusinessName text,
                                    isHaveServiceArea integer,
                                    isCanInputServiceArea integer,
                                    isMustInputAccount integer,
                                    isCanInputQTY integer,
                                    IFForceMuchInput integer)";
                new AccessODBC().ExecuteSql(sql);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Every error is swallowed, including a missing table, so callers can drop without
        /// checking first.
        /// </summary>
        public void dropBusinessType()
        {
            try
            {
                new AccessODBC().ExecuteSql("drop table BusinessType");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Upsert by ID.
        /// </summary>
        public bool doSave(string sID, string sTradeID, string sBusinessName, int isHaveServiceArea,
            int isCanInputServiceArea, int isMustInputAccount, int isCanInputQTY, int IFForceMuchInput)
        {
            AccessODBC oAccess = new AccessODBC();
            // sID, and later sTradeID, must be integer text; otherwise int.Parse throws out of
            // doSave.
            int iID = int.Parse(sID);
            // The ? placeholders take their values in order from the trailing arguments.
            DataTable dt = oAccess.GetData("select ID from BusinessType where ID=?", iID);
            // If a row with this ID exists it is updated in place (every such row, if there are
            // several); otherwise one row is inserted.
            if (dt.Rows.Count > 0)
            {
                oAccess.ExecuteSql(@"update BusinessType set TradeID=?,BusinessName=?,isHaveServiceArea=?,isCanInputServiceArea=?,
                                    isMustInputAccount=?,isCanInputQTY=?,IFForceMuchInput=? where ID=?",
                    int.Parse(sTradeID), sBusinessName, isHaveServiceArea, isCanInputServiceArea,
                    isMustInputAccount, isCanInputQTY, IFForceMuchInput, iID);
            }
            else
            {
                oAccess.ExecuteSql(@"insert into BusinessType(ID,TradeID,BusinessName,isHaveServiceArea,isCanInputServiceArea,
                                    isMustInputAccount,isCanInputQTY,IFForceMuchInput) values(?,?,?,?,?,?,?,?)",
                    iID, int.Parse(sTradeID), sBusinessName, isHaveServiceArea, isCanInputServiceArea,
                    isMustInputAccount, isCanInputQTY, IFForceMuchInput);
            }
            // Returns true whenever nothing threw; failures reach the caller as exceptions.
            return true;
        }

        public bool SaveBusinessType(string sID, string sTradeID, string sBusinessName, int isHaveServiceArea,
            int isCanInputServiceArea, int isMustInputAccount, int isCanInputQTY, int IFForceMuchInput)
        {
            try
            {
                return doSave(sID, sTradeID, sBusinessName, isHaveServiceArea, isCanInputServiceArea,
                    isMustInputAccount, isCanInputQTY, IFForceMuchInput);
            }
            catch
            {
                // As in BusinessTypeValue: a failed save recreates the table (empty) and tries once
                // more.
                try
                {
                    // The recreated table is empty, so the retry always takes the insert path.
                    if (CreateBusinessType())
                    {
                        return doSave(sID, sTradeID, sBusinessName, isHaveServiceArea, isCanInputServiceArea,
                            isMustInputAccount, isCanInputQTY, IFForceMuchInput);
                    }
                }
                catch
                {
                }
                // false when the rebuild failed or the retry threw again.
                return false;
            }
        }

        public bool DeleteBusinessType(string sID)
        {
            try
            {
                // Deleting an ID that is not there still counts as success.
                new AccessODBC().ExecuteSql("delete from BusinessType where ID=?", int.Parse(sID));
                return true;
            }
            catch
            {
                // A failed delete recreates the table, which leaves no such row either.
                return CreateBusinessType();
            }
        }

        /// <summary>
        /// All local business types; the table is created (empty) when missing. Null only when it
        /// can't be.
        /// </summary>
        public DataTable GetBusinessType()
        {
            // Columns are listed in table order, so readers can use names or positions.
            string sql = @"select ID,TradeID,BusinessName,isHaveServiceArea,isCanInputServiceArea,
                                    isMustInputAccount,isCanInputQTY,IFForceMuchInput from BusinessType";
            try
            {
                return new AccessODBC().GetData(sql);
            }
            catch
            {
                // A failed read is taken as a missing or broken table, which is rebuilt empty
                // before one more read.
                if (CreateBusinessType())
                {
                    try
                    {
                        // On this path the result is an empty table with the full column set.
                        return new AccessODBC().GetData(sql);
                    }
                    catch
                    {
                    }
                }
                // Null only when both the rebuild and the second read fail; callers must check for
                // it.
                return null;
            }
        }
    }
}
