/*
 * Runs SQL against SysDb.mdb in the application base directory through the Access ODBC driver.
 * Each GetData or ExecuteSql call opens and closes its own connection and binds any extra
 * arguments to the ? markers in order. When a call fails because the data source or driver cannot
 * be reached, a static flag is set. That call and every later one in the process then go to
 * AccessDb. Other ODBC errors are logged through LogWriter and rethrown to the caller.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.Odbc;
using GardeLin.UtilityForClient;

namespace GardeLin.BFLForClient.Db
{
    public class AccessODBC
    {
        private OdbcConnection conn;
        public OdbcConnection Conn
        {
            get { return conn; }
            set { conn = value; }
        }

        private string _sDbcn;
        public string FsDBCN
        {
            get { return _sDbcn; }
            set { _sDbcn = value; }
        }

        /// <summary>
        /// True only when SysDb.mdb existed at construction time.
        /// </summary>
        public bool FbolTrue = true;
        public string FsFilePath = "";
        public string FsDirectoryPath = "";
        public AccessODBC()
        {
            // BaseDirectory normally ends with a path separator, so the file name is appended
            // directly.
            FsFilePath = AppDomain.CurrentDomain.BaseDirectory + "SysDb.mdb";
            FsDirectoryPath = AppDomain.CurrentDomain.BaseDirectory;
            if (System.IO.File.Exists(FsFilePath))
            {
                FbolTrue = true;
            }
            else
            {
                FbolTrue = false;
            }
            // The string names the MS Access Database data source and points dbq at the file. If
            // that data source or its driver is missing, the call fails with the IM0xx errors that
            // isNoDataSource checks for.
            FsDBCN = string.Format(@"Dsn=MS Access Database;dbq={0};defaultdir={1};
                         driverid=25;fil=MS Access;maxbuffersize=2048;pagetimeout=25;uid=admin",
                              FsFilePath, FsDirectoryPath);
        }

        /// <summary>
        /// Static, so once an ODBC call finds the data source or driver unreachable (see
        /// isNoDataSource), every AccessODBC instance in the process sends all further calls
        /// through AccessDb.
        /// </summary>
        static bool FbolOdbcDSN = false;
        /// <summary>
        /// Created lazily once the fallback is active, one per AccessODBC instance. The DAL classes
        /// make a new instance for every statement, so each gets its own AccessDb.
        /// </summary>
        private AccessDb FoAccessDb = null;

        /// <summary>
        /// SQLSTATE IM0xx: the driver manager found no such data source or could not load its
        /// driver. Other errors (a missing table, bad SQL) come from the database itself.
        /// </summary>
        private static bool isNoDataSource(OdbcException oExc)
        {
            foreach (OdbcError oError in oExc.Errors)
            {
                if (oError.SQLState != null && oError.SQLState.StartsWith("IM0")) { return true; }
            }
            return false;
        }

        /// <summary>
        /// True when the table can be read, so a failed statement rebuilds only a missing table.
        /// </summary>
        public bool HasTable(string sTable)
        {
            try
            {
                // WHERE 1=0 returns no rows, so the query only checks that the table can be
                // opened. sTable is concatenated straight into the SQL.
                GetData("select * from " + sTable + " where 1=0");
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// aryValue: values for the SQL's ? marks, in order.
        /// </summary>
        public DataTable GetData(string sSql, params object[] aryValue)
        {
            if (FbolOdbcDSN)
            {
                if (FoAccessDb == null) { FoAccessDb = new AccessDb(); }
                return FoAccessDb.GetData(sSql, aryValue);
            }

            OdbcConnection objConn = null;
            try
            {
                objConn = new OdbcConnection(FsDBCN);
                OdbcCommand objCmd = new OdbcCommand(sSql, objConn);
                // ODBC parameters are matched by position, not by the "?" name, so aryValue must
                // follow the order of the ? markers in sSql.
                foreach (object oValue in aryValue) { objCmd.Parameters.AddWithValue("?", oValue); }
                objConn.Open();
                OdbcDataAdapter objDa = new OdbcDataAdapter(objCmd);
                DataSet objDs = new DataSet();
                objDa.Fill(objDs);
                objConn.Close();
                // Fill puts the result set in Tables[0], and that table is returned.
                return objDs.Tables[0];
            }
            catch (Exception oExc)
            {
                try
                {
                    // A non-ODBC exception makes this cast throw. The empty catch below swallows
                    // that, skipping both the fallback and the log, and the original exception is
                    // rethrown.
                    if (isNoDataSource((OdbcException)oExc))
                    {
                        // The flag is set before the retry, so later calls still go to AccessDb
                        // even if this retry throws. In that case the retry's exception is
                        // discarded and the original ODBC error is rethrown.
                        FbolOdbcDSN = true;
                        if (FoAccessDb == null) { FoAccessDb = new AccessDb(); }
                        return FoAccessDb.GetData(sSql, aryValue);
                    }


                    LogWriter objLogWriter = new LogWriter();
                    objLogWriter.Write(oExc.ToString());
                }
                catch
                {
                }

                // Reached only when the fallback did not return.
                throw oExc;
            }
            finally
            {
                try
                {
                    // Closes the connection when an exception skipped the Close above. After a
                    // normal return it is already closed, and nothing happens.
                    if (objConn != null && objConn.State != System.Data.ConnectionState.Closed)
                    {
                        objConn.Close();
                    }
                }
                catch
                {
                }
            }
        }

        public int ExecuteSql(string sSql, params object[] aryValue)
        {
            if (FbolOdbcDSN)
            {
                if (FoAccessDb == null) { FoAccessDb = new AccessDb(); }
                return FoAccessDb.ExecuteSql(sSql, aryValue);
            }

            OdbcConnection objConn = null;
            try
            {
                objConn = new OdbcConnection(FsDBCN);
                OdbcCommand objCmd = new OdbcCommand(sSql, objConn);
                foreach (object oValue in aryValue) { objCmd.Parameters.AddWithValue("?", oValue); }
                objCmd.CommandType = System.Data.CommandType.Text;
                objConn.Open();
                // Returns the number of affected rows reported by the driver; the DAL classes
                // ignore it.
                int iResult = objCmd.ExecuteNonQuery();
                objConn.Close();

                return iResult;
            }
            catch (Exception oExc)
            {
                try
                {
                    // Same fallback as GetData: once the data source or driver can't be reached, all
                    // later calls switch to AccessDb for the rest of the process.
                    if (isNoDataSource((OdbcException)oExc))
                    {
                        FbolOdbcDSN = true;
                        if (FoAccessDb == null) { FoAccessDb = new AccessDb(); }
                        return FoAccessDb.ExecuteSql(sSql, aryValue);
                    }

                    LogWriter objLogWriter = new LogWriter();
                    objLogWriter.Write(oExc.ToString());
                }
                catch
                {
                }
                throw oExc;
            }
            finally
            {
                try
                {
                    if (objConn != null && objConn.State != System.Data.ConnectionState.Closed)
                    {
                        objConn.Close();
                    }
                }
                catch
                {
                }
            }
        }
    }
}
