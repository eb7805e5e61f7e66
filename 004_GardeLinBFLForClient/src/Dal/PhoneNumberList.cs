/*
 * Keeps rows of account, group name, user name and phone number in one all-text table through
 * Db.AccessODBC, building each SQL statement by string formatting with single quotes doubled.
 * Saving deletes matching rows before inserting, so a repeated save replaces a row instead of
 * adding a second one. Deleting and reading recover from a failed statement by calling
 * CreatePhoneNumberList when HasTable reports the table missing. CreatePhoneNumberList drops any
 * existing table first, so calling it on its own erases every stored row. Each statement runs on
 * its own new Db.AccessODBC instance.
 */
using System;
using System.Data;

namespace GardeLin.BFLForClient.Dal
{
    /// <summary>
    /// Grouped phone numbers kept in a local table through Db.AccessODBC. Some failure paths
    /// create the table when it is missing.
    /// </summary>
    public class PhoneNumberList
    {
        /// <summary>
        /// Returns false if building the instance or running CREATE throws. A failed drop does not
        /// stop creation, because dropPhoneNumberList swallows its own errors.
        /// </summary>
        public bool CreatePhoneNumberList()
        {
            try
            {
                // Dropping first keeps CREATE from failing on an existing table, at the cost of
                // every row already stored.
                dropPhoneNumberList();
                string sql = @"CREATE TABLE PhoneNumberList(ADAccount text
                                    ,GroupName text
                                    ,UserName text
                                    ,PhoneNumber text)";
                Db.AccessODBC od = new Db.AccessODBC();
                od.ExecuteSql(sql);
                initPhoneNumberList();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Any error, such as the table not existing yet, is swallowed, so callers cannot tell
        /// whether a drop happened.
        /// </summary>
        public void dropPhoneNumberList()
        {
            try
            {
                string sql = @"drop table PhoneNumberList";
                Db.AccessODBC od = new Db.AccessODBC();
                od.ExecuteSql(sql);
            }
            catch
            {

            }
        }

        public void initPhoneNumberList()
        {

        }

        /// <summary>
        /// Rows are matched on account, group and phone number but not on user name, so saving the
        /// same number under a new user name replaces the old row. Delete skips empty arguments:
        /// Save("a", "g", "Ann", "") first removes every row of account a in group g, then inserts
        /// one row. If the delete reports false, nothing is inserted.
        /// </summary>
        public bool SavePhoneNumberList(string sADAccount, string sGroupName, string sUserName, string sPhoneNumber) {
            if (!DeletePhoneNumberList(sADAccount, sGroupName, sPhoneNumber))
            {
                return false;
            }
            try
            {
                string sql = "Insert into PhoneNumberList(ADAccount,GroupName,UserName,PhoneNumber) values('{0}','{1}','{2}','{3}')";
                // A null account or phone becomes an empty string. A null group or user name
                // throws inside the try, and the method returns false.
                sql = string.Format(sql, (sADAccount ?? "").Replace("'", "''"), sGroupName.Replace("'", "''"), sUserName.Replace("'", "''"), (sPhoneNumber ?? "").Replace("'", "''"));
                Db.AccessODBC od = new Db.AccessODBC();
                od.ExecuteSql(sql);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Moves every row of one account from the old group name to the new one. It returns true
        /// even when no row matched, because the statement's result is not examined. A null account
        /// matches rows whose account is an empty string.
        /// </summary>
        public bool ModidyNumberGroup(string sADAccount, string sGroupName, string sOldGroupName)
        {
            try
            {
                string sql = "Update PhoneNumberList set GroupName='{0}' where  ADAccount='{1}' and GroupName='{2}'";
                sql = string.Format(sql, sGroupName.Replace("'", "''"), (sADAccount ?? "").Replace("'", "''"), sOldGroupName.Replace("'", "''"));
                Db.AccessODBC od = new Db.AccessODBC();
                od.ExecuteSql(sql);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Each non-empty argument adds one AND condition. Starting from "where 1=1 " lets every
        /// condition begin with " and". For example, ("a", null, "123") gives "Delete from
        /// PhoneNumberList where 1=1  and ADAccount='a' and PhoneNumber='123'". With all three
        /// empty, every row is deleted.
        /// </summary>
        public bool DeletePhoneNumberList(string sADAccount, string sGroupName, string sPhoneNumber) {
            try
            {
                string sql = "Delete from PhoneNumberList {0}";
                string sWhrer = "where 1=1 ";
                if (!string.IsNullOrEmpty(sADAccount))
                {
                    sWhrer += string.Format(" and ADAccount='{0}'", sADAccount.Replace("'", "''"));
                }
                if (!string.IsNullOrEmpty(sGroupName))
                {
                    sWhrer += string.Format(" and GroupName='{0}'", sGroupName.Replace("'", "''"));
                }
                if (!string.IsNullOrEmpty(sPhoneNumber))
                {
                    sWhrer += string.Format(" and PhoneNumber='{0}'", sPhoneNumber.Replace("'", "''"));
                }
                sql = string.Format(sql, sWhrer);
                Db.AccessODBC od = new Db.AccessODBC();
                od.ExecuteSql(sql);
                return true;
            }
            catch (Exception)
            {
                // A missing table is created empty, and true is returned because nothing was
                // there to delete. Any other failure returns false.
                if (!new Db.AccessODBC().HasTable("PhoneNumberList") && CreatePhoneNumberList())
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Both the account and the group must match exactly. A null argument throws inside the
        /// first try and goes down the recovery path.
        /// </summary>
        public DataTable GetPhoneNumberList(string sADAccount, string sGroupName)
        {
            try
            {
                string sql = "select ADAccount,GroupName,UserName,PhoneNumber from PhoneNumberList where ADAccount='{0}' and GroupName='{1}'";
                sql = string.Format(sql, sADAccount.Replace("'", "''"), sGroupName.Replace("'", "''"));
                Db.AccessODBC od = new Db.AccessODBC();
                return od.GetData(sql);
            }
            catch (Exception)
            {
                // Any failure of the first query creates the table if it is missing, then
                // retries once.
                if (!new Db.AccessODBC().HasTable("PhoneNumberList") && CreatePhoneNumberList())
                {
                    // The retry runs against a table that was just created, so it can only return
                    // a table with no rows.
                    try
                    {
                        string sql = "select ADAccount,GroupName,UserName,PhoneNumber from PhoneNumberList where ADAccount='{0}' and GroupName='{1}'";
                        sql = string.Format(sql, sADAccount.Replace("'", "''"), sGroupName.Replace("'", "''"));
                        Db.AccessODBC od = new Db.AccessODBC();
                        return od.GetData(sql);
                    }
                    catch
                    {

                    }
                }
            }
            // Null signals failure, as distinct from an empty DataTable, which means no matching
            // rows.
            return null;
        }

    }
}
