/*
 * Stores group names for each account in the PhoneNumberGroup table of the Access database,
 * opening a new AccessODBC for each statement. Values go into the SQL text with every single quote
 * doubled, and a null account becomes an empty string. DeletePhoneNumberGroup and
 * GetPhoneNumberGroup recover from a failed statement by calling CreatePhoneNumberGroup, but only
 * when HasTable reports the table missing. SavePhoneNumberGroup gets the same recovery through its
 * delete. Creating the table drops any existing one first, so all stored rows are lost.
 */
using System;
using System.Data;
using GardeLin.BFLForClient.Db;

namespace GardeLin.BFLForClient.Dal
{
    public class PhoneNumberGroup
    {
        /// <summary>
        /// 创建数据表
        /// </summary>
        public bool CreatePhoneNumberGroup()
        {
            try
            {
                // dropPhoneNumberGroup swallows its own errors, so on a database without the table
                // the CREATE still runs.
                dropPhoneNumberGroup();
                string sql = @"CREATE TABLE PhoneNumberGroup(ADAccount text
                                    ,GroupName text)";

                AccessODBC objDb = new AccessODBC();
                // If CREATE throws, the catch returns false and initPhoneNumberGroup is not
                // reached.
                objDb.ExecuteSql(sql);
                initPhoneNumberGroup();

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 删除数据表
        /// </summary>
        public void dropPhoneNumberGroup()
        {
            try
            {
                string sql = "drop table PhoneNumberGroup";
                AccessODBC objDb = new AccessODBC();
                objDb.ExecuteSql(sql);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        public void initPhoneNumberGroup()
        {
        }


        /// <summary>
        /// 保存号码分组
        /// </summary>
        public bool SavePhoneNumberGroup(string sADAccount,string sGroupName)
        {
            // Deleting the same account/group pair first keeps pairs unique. A delete failure
            // with the table missing creates it, and the insert still goes ahead.
            if (!DeletePhoneNumberGroup(sADAccount,sGroupName))
            {
                return false;
            }

            try
            {
                string sql = "Insert into PhoneNumberGroup(ADAccount,GroupName) values('{0}','{1}')";
                // A null sGroupName makes Replace throw here, so the method returns false even
                // though the delete above has already run.
                sql = string.Format(sql, (sADAccount ?? "").Replace("'", "''"), sGroupName.Replace("'","''"));
                AccessODBC objDb = new AccessODBC();
                // The row count from ExecuteSql is not checked; getting past this line without an
                // exception counts as success.
                objDb.ExecuteSql(sql);

                return true;
            }
            catch (Exception oExc)
            {
                return false;
            }
        }

        /// <summary>
        /// 修改号码分组名称
        /// </summary>
        public bool ModifyPhoneNumberGroup(string sADAccount, string sGroupName,string sOldGroupName)
        {
            try
            {
                // Every row of the account whose name equals the old name is renamed, and matching
                // no row still returns true. A null new or old name throws in Replace and gives
                // false.
                string sql = "Update PhoneNumberGroup set GroupName='{0}' where GroupName='{1}' and ADAccount='{2}'";
                sql = string.Format(sql, sGroupName.Replace("'", "''"),sOldGroupName.Replace("'", "''"), (sADAccount ?? "").Replace("'", "''"));
                AccessODBC objDb = new AccessODBC();
                objDb.ExecuteSql(sql);

                return true;
            }
            catch (Exception oExc)
            {
                return false;
            }
        }
        
        /// <summary>
        /// 删除对应的那条记录
        /// </summary>
        public bool DeletePhoneNumberGroup(string sADAccount, string sGroupName)
        {
            try
            {
                // Placeholder {1} takes the account and {0} the group, matching the argument order
                // below. For account "a'b" and group "g" the WHERE clause becomes ADAccount='a''b'
                // and GroupName='g'.
                string sql = "Delete from PhoneNumberGroup where ADAccount='{1}' and  GroupName='{0}'";
                sql = string.Format(sql, (sGroupName ?? "").Replace("'", "''"), (sADAccount ?? "").Replace("'", "''"));
                AccessODBC objDb = new AccessODBC();
                objDb.ExecuteSql(sql);

                return true;
            }
            catch (Exception oExc)
            {
                // A failure with the table missing creates it and still returns true; any other
                // failure returns false.
                if (!new AccessODBC().HasTable("PhoneNumberGroup") && CreatePhoneNumberGroup())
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
        /// 获取账号的号码分组
        /// </summary>
        public DataTable GetPhoneNumberGroup(string sADAccount)
        {
            try
            {
                string sql = "select ADAccount,GroupName from PhoneNumberGroup where ADAccount='{0}'";
                sql = string.Format(sql, (sADAccount ?? "").Replace("'", "''"));
                AccessODBC objDb = new AccessODBC();
                // The result has the ADAccount and GroupName columns. It is an empty table, not
                // null, when the account has no rows.
                return objDb.GetData(sql);
            }
            catch (Exception oExc)
            {

                // A failed read creates the table only when it is missing, and the read is tried
                // again. Returns null otherwise or if the retry also fails.
                if (!new AccessODBC().HasTable("PhoneNumberGroup") && CreatePhoneNumberGroup())
                {
                    try
                    {
                        string sql = "select ADAccount,GroupName from PhoneNumberGroup where ADAccount='{0}'";
                        sql = string.Format(sql, (sADAccount ?? "").Replace("'", "''"));
                        AccessODBC objDb = new AccessODBC();
                        return objDb.GetData(sql);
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
