// Stand-in for the product's back-end server, which can't be had here (see the README):
// the calls only a test's own process may make (new accounts, funding, paid editions). They are
// no web method: no HTTP or SOAP route reaches them.
namespace GardeLin.StandIn
{
    public partial class AspHost
    {
        /// <summary>
        /// Adds an unpaid trial account like the seeded one (PlatFormFlag 0, zero balance, not
        /// bound to a computer); returns its user ID.
        /// </summary>
        public int AddAccount(string sEmailADAccount, string sPassword, string sTradePassword)
        {
            return ServiceForClient.AddAccount(sEmailADAccount, sPassword, sTradePassword);
        }

        /// <summary>
        /// Adds dAmount to the account's platform balance (with a trade log); returns the balance.
        /// </summary>
        public decimal Fund(string sEmailADAccount, decimal dAmount)
        {
            return ServiceForClient.Fund(sEmailADAccount, dAmount);
        }

        /// <summary>
        /// Makes the account paid: edition iPlatFormFlag (1 月版, 2 终身版, 3 江湖版), bought now.
        /// </summary>
        public void MakePaid(string sEmailADAccount, int iPlatFormFlag)
        {
            ServiceForClient.MakePaid(sEmailADAccount, iPlatFormFlag);
        }

        /// <summary>
        /// Takes the row with that ID out of the table (as the server drops a business type);
        /// returns its values, for PutRow, or null when there was none.
        /// </summary>
        public object[] DropRow(string sTable, string sID)
        {
            lock (StandInData.Db)
            {
                System.Data.DataTable dt = StandInData.Table(sTable, "ID");
                System.Data.DataRow[] aryRows = dt.Select("ID = '" + sID.Replace("'", "''") + "'");
                if (aryRows.Length == 0)
                {
                    return null;
                }
                object[] aryValues = aryRows[0].ItemArray;
                dt.Rows.Remove(aryRows[0]);
                return aryValues;
            }
        }

        /// <summary>
        /// Puts back a row DropRow took out.
        /// </summary>
        public void PutRow(string sTable, object[] aryValues)
        {
            lock (StandInData.Db)
            {
                StandInData.Table(sTable).Rows.Add(aryValues);
            }
        }
    }
}
