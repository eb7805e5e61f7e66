/*
 * Keeps a local BusinessTypeGameArea table through AccessODBC, in the same pattern as
 * BusinessType. Any failure in save, delete or read rebuilds the table empty through
 * CreateBusinessTypeGameArea. Save then retries once, delete counts the rebuild as done, and read
 * tries once more. Each call opens its own AccessODBC, and the user and session IDs given to the
 * constructor are kept in the instance.
 */
using System;
using System.Data;
using GardeLin.BFLForClient.Db;

namespace GardeLin.BFLForClient.Dal
{
    /// <summary>
    /// 业务类型游戏区: the local copy of the server's game areas, kept by
    /// InitDal.initBusinessTypegameArea. The table is created here when it is missing.
    /// </summary>
    public class BusinessTypeGameArea
    {
        private string _sUserID, _sSessionID;

        /// <summary>
        /// Only stores the two IDs; no database work happens at construction.
        /// </summary>
        public BusinessTypeGameArea(string sUserID, string sSessionID)
        {
            _sUserID = sUserID;
            _sSessionID = sSessionID;
        }

        /// <summary>
        /// Returns false only when the CREATE fails; the preceding drop never does.
        /// </summary>
        public bool CreateBusinessTypeGameArea()
        {
            try
            {
                // Dropping first turns creation into a reset; a failed drop (no table yet) is
                // swallowed.
                dropBusinessTypeGameArea();
                // Only the two IDs are integers; section, server and flag are free text. No key is
                // declared, so one row per ID depends on doSave.
                string sql = @"CREATE TABLE BusinessTypeGameArea(ID integer,
                                    BusinessTypeID integer,
                                    BusinessName text,
                                    GameSection text,
                                    GameServer text,
                                    GameFlag text)";
                new AccessODBC().ExecuteSql(sql);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public void dropBusinessTypeGameArea()
        {
            try
            {
                // All errors are swallowed, so a missing table is not a failure here.
                new AccessODBC().ExecuteSql("drop table BusinessTypeGameArea");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Upsert by ID.
        /// </summary>
        public bool doSave(string sID, string sBusinessTypeID, string sBusinessName, string sGameSection,
            string sGameServer, string sGameFlag)
        {
            AccessODBC oAccess = new AccessODBC();
            // sID and sBusinessTypeID must be integer text, or int.Parse throws out of doSave.
            int iID = int.Parse(sID);
            // The ? placeholders are filled in order from the trailing arguments.
            DataTable dt = oAccess.GetData("select ID from BusinessTypeGameArea where ID=?", iID);
            // If the ID is found, every row with that ID is updated; otherwise one row is
            // inserted.
            if (dt.Rows.Count > 0)
            {
                oAccess.ExecuteSql(@"update BusinessTypeGameArea set BusinessTypeID=?,BusinessName=?,GameSection=?,
                                    GameServer=?,GameFlag=? where ID=?",
                    int.Parse(sBusinessTypeID), sBusinessName, sGameSection, sGameServer, sGameFlag, iID);
            }
            else
            {
                oAccess.ExecuteSql(@"insert into BusinessTypeGameArea(ID,BusinessTypeID,BusinessName,GameSection,
                                    GameServer,GameFlag) values(?,?,?,?,?,?)",
                    iID, int.Parse(sBusinessTypeID), sBusinessName, sGameSection, sGameServer, sGameFlag);
            }
            // true whenever nothing threw; errors surface as exceptions for
            // SaveBusinessTypeGameArea.
            return true;
        }

        public bool SaveBusinessTypeGameArea(string sID, string sBusinessTypeID, string sBusinessName,
            string sGameSection, string sGameServer, string sGameFlag)
        {
            try
            {
                return doSave(sID, sBusinessTypeID, sBusinessName, sGameSection, sGameServer, sGameFlag);
            }
            catch
            {
                // As in BusinessTypeValue: a failed save recreates the table (empty) and tries once
                // more.
                try
                {
                    // After the rebuild the table is empty, so the second attempt always inserts.
                    if (CreateBusinessTypeGameArea())
                    {
                        return doSave(sID, sBusinessTypeID, sBusinessName, sGameSection, sGameServer, sGameFlag);
                    }
                }
                catch
                {
                }
                // false when the rebuild or the retry failed.
                return false;
            }
        }

        public bool DeleteBusinessTypeGameArea(string sID)
        {
            try
            {
                // An absent ID still counts as a successful delete.
                new AccessODBC().ExecuteSql("delete from BusinessTypeGameArea where ID=?", int.Parse(sID));
                return true;
            }
            catch
            {
                // A failed delete recreates the table, which leaves no such row either.
                return CreateBusinessTypeGameArea();
            }
        }

        /// <summary>
        /// All local game areas; the table is created (empty) when missing. Null only when it
        /// can't be.
        /// </summary>
        public DataTable GetBusinessTypeGameArea()
        {
            string sql = "select ID,BusinessTypeID,BusinessName,GameSection,GameServer,GameFlag from BusinessTypeGameArea";
            try
            {
                return new AccessODBC().GetData(sql);
            }
            catch
            {
                // A failed read rebuilds the table empty and reads once more, returning an empty
                // table with all columns.
                if (CreateBusinessTypeGameArea())
                {
                    try
                    {
                        return new AccessODBC().GetData(sql);
                    }
                    catch
                    {
                    }
                }
                // Null only when both the rebuild and the second read fail.
                return null;
            }
        }
    }
}
