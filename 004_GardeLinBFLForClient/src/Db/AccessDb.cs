using System;
using System.Data;
using System.Data.OleDb;

namespace GardeLin.BFLForClient.Db
{
    /// <summary>
    /// Runs SQL against SysDb.mdb in the program folder through OleDb (the Jet provider), for when
    /// AccessODBC can't reach its ODBC data source or driver. Values for the SQL's ? marks come in
    /// order after it. Each call opens and closes its own connection.
    /// </summary>
    public class AccessDb
    {
        public string FsDBCN = string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0}SysDb.mdb",
                                             AppDomain.CurrentDomain.BaseDirectory);

        /// <summary>
        /// Mono has no OleDb: its OleDbConnection throws even from its finalizer, which would end
        /// the process, so none is made there.
        /// </summary>
        private static OleDbConnection getConnection(string sDBCN)
        {
            if (Type.GetType("Mono.Runtime") != null)
            {
                throw new NotSupportedException("OleDb (Jet) is not available under Mono");
            }
            return new OleDbConnection(sDBCN);
        }

        private OleDbCommand getCommand(OleDbConnection oConn, string sSql, object[] aryValue)
        {
            OleDbCommand oCmd = new OleDbCommand(sSql, oConn);
            foreach (object oValue in aryValue)
            {
                oCmd.Parameters.AddWithValue("?", oValue);
            }
            return oCmd;
        }

        public DataTable GetData(string sSql, params object[] aryValue)
        {
            using (OleDbConnection oConn = getConnection(FsDBCN))
            {
                OleDbDataAdapter oDa = new OleDbDataAdapter(getCommand(oConn, sSql, aryValue));
                DataSet oDs = new DataSet();
                oDa.Fill(oDs);
                return oDs.Tables[0];
            }
        }

        public int ExecuteSql(string sSql, params object[] aryValue)
        {
            using (OleDbConnection oConn = getConnection(FsDBCN))
            {
                OleDbCommand oCmd = getCommand(oConn, sSql, aryValue);
                oConn.Open();
                return oCmd.ExecuteNonQuery();
            }
        }
    }
}
