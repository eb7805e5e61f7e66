/*
 * Stores pairs of account and group name in a local PhoneNumberGroup table, with save, rename,
 * delete and per-account lookup. Each call opens a new AccessODBC instance and runs one SQL
 * string. Values are written into the SQL with single quotes doubled. Saving deletes the same pair
 * first, so a pair is stored once. When a delete or lookup fails and the table does not exist, the
 * table is created, and the call counts as a success or runs again. CreatePhoneNumberGroup always
 * drops the existing table, losing its rows.
 */
using System;
using System.Data;
using GardeLin.BFLForClient.Db;

namespace GardeLin.BFLForClient.Dal
{
    public  class PhoneNumberGroup
    {
        //创建表格
        public bool CreatePhoneNumberGroup()
        {
            try
            {
                // Drop errors are swallowed, so creating works whether or not the table already
                // exists.
                this.dropPhoneNumberGroup();
                string strsql = @"CREATE TABLE PhoneNumberGroup(ADAccount text
                                    ,GroupName text)";

                AccessODBC oDBC = new AccessODBC();

                oDBC.ExecuteSql(strsql);

                // initPhoneNumberGroup has an empty body, so the new table starts with no rows.
                this.initPhoneNumberGroup();

                return true;
            }
            catch
            {
                return false;
            }
        }

        //删除表格
        public void dropPhoneNumberGroup()
        {
            try
            {
                string strsql = "drop table PhoneNumberGroup";

                AccessODBC oDBC = new AccessODBC();

                oDBC.ExecuteSql(strsql);
            }
            catch
            {
            }
        }

        public void initPhoneNumberGroup()
        {
        }

        private static string EscapeSql(string sValue)
        {
            // Null passes through as null, and string.Format renders it as empty text inside the
            // quotes.
            return sValue == null ? null : sValue.Replace("'", "''");
        }

        public bool SavePhoneNumberGroup(string sADAccount, string sGroupName)
        {
            // If the table is missing, the delete creates it and returns true, so the insert still
            // runs. Any other delete failure stops the save.
            if (!DeletePhoneNumberGroup(sADAccount, sGroupName))
            {
                return false;
            }

            try
            {
                string strSql = @"Insert into PhoneNumberGroup(ADAccount,GroupName) values('{0}','{1}')";
                strSql = string.Format(strSql, EscapeSql(sADAccount), sGroupName.Replace("'", "''"));

                AccessODBC oDBC = new AccessODBC();

                oDBC.ExecuteSql(strSql);

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }

        }


        public bool ModifyPhoneNumberGroup(string sADAccount, string sGroupName, string sOldGroupName)
        {
            try
            {
                // Only rows of the given account are renamed. The result is true even when no row
                // matched. A missing table is not created here and gives false.
                string strSql = @"Update PhoneNumberGroup set GroupName='{0}' where GroupName='{1}' and ADAccount='{2}'";
                strSql = string.Format(strSql, sGroupName.Replace("'", "''"), sOldGroupName.Replace("'", "''"), EscapeSql(sADAccount));

                AccessODBC oDBC = new AccessODBC();

                oDBC.ExecuteSql(strSql);


                return true;
            }
            catch (Exception ex)
            {
                return false;
            }

        }

        public bool DeletePhoneNumberGroup(string sADAccount, string sGroupName)
        {
            try
            {
                // The placeholders are in reverse order of the arguments: {0} is the group name
                // and {1} is the account.
                string strSql = @"Delete from PhoneNumberGroup where ADAccount='{1}' and  GroupName='{0}'";
                strSql = string.Format(strSql, EscapeSql(sGroupName), EscapeSql(sADAccount));

                AccessODBC oDBC = new AccessODBC();

                oDBC.ExecuteSql(strSql);

                return true;
            }
            catch (Exception ex)
            {
                // A missing table is created empty, and that counts as a successful delete. Any
                // other failure returns false.
                if (!new AccessODBC().HasTable("PhoneNumberGroup") && this.CreatePhoneNumberGroup())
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
        /// Returns the account's rows, an empty table after creating a missing table, or null on
        /// other failures.
        /// </summary>
        public DataTable GetPhoneNumberGroup(string sADAccount)
        {
            try
            {
                string strSql = @"select ADAccount,GroupName from PhoneNumberGroup where ADAccount='{0}'";
                strSql = string.Format(strSql, EscapeSql(sADAccount));

                AccessODBC oDBC = new AccessODBC();

                DataTable oTable = oDBC.GetData(strSql);

                return oTable;
            }
            catch (Exception ex)
            {
                // After creating a missing table, the query runs again and returns an empty table.
                // Null is returned if creating or the second query fails.
                if (!new AccessODBC().HasTable("PhoneNumberGroup") && this.CreatePhoneNumberGroup())
                {
                    try
                    {
                        string strSql = @"select ADAccount,GroupName from PhoneNumberGroup where ADAccount='{0}'";
                        strSql = string.Format(strSql, EscapeSql(sADAccount));

                        AccessODBC oDBC = new AccessODBC();

                        DataTable oTable = oDBC.GetData(strSql);

                        return oTable;
                    }
                    catch
                    {
                    }
                }
                return null;
            }
        }

    }
}
