/*
 * Keeps a per-account phone number memo in a PhoneNumberList table reached through Db.AccessODBC,
 * with one row per account, group, user name and number. Each method builds its SQL text with
 * string.Format and doubles single quotes in values so they stay inside their literals. Failures
 * come back as false or null. The table is created lazily: when a delete or select fails and
 * HasTable reports no table, CreatePhoneNumberList builds it and the operation is treated as done
 * or retried. SavePhoneNumberList deletes first, so saving the same account, group and number
 * twice leaves one row.
 */
using System;
using System.Data;
using GardeLin.UtilityForClient;

namespace GardeLin.BFLForClient.Dal
{
    public class PhoneNumberList
    {
        public bool CreatePhoneNumberList()
        {
            try
            {
                //先删除再创建
                this.dropPhoneNumberList();

                string sSql = "CREATE TABLE PhoneNumberList(ADAccount text\r\n" +
                                    "                                    ,GroupName text\r\n"+
                                    "                                    ,UserName text\r\n"+
                                    "                                    ,PhoneNumber text)";
                Db.AccessODBC oAccessODBC = new GardeLin.BFLForClient.Db.AccessODBC();
                oAccessODBC.ExecuteSql(sSql);

                initPhoneNumberList();

                return true;
            }
            catch 
            {
                // Any failure of the drop-and-create is reported as false, and the callers in this
                // class decide from it whether to go on.
                return false;
            }
             
       }

       public void dropPhoneNumberList()
       {
          try
            {
                string sSql = "drop table PhoneNumberList";
                Db.AccessODBC oAccessODBC = new GardeLin.BFLForClient.Db.AccessODBC();
                oAccessODBC.ExecuteSql(sSql);
            }
            catch
            {

            }
       }

       public void initPhoneNumberList()
       {
       }

        /// <summary>
        /// 添加手机号码备忘录
        /// </summary>
        /// <param name="sADAccount">商铺AD帐号</param>
        /// <param name="sGroupName">分组名称</param>
        /// <param name="sUserName">手机所对应的用户名称</param>
        /// <param name="sPhoneNumber">手机号码</param>
        /// <returns>成功与否</returns>
        public bool SavePhoneNumberList(string sADAccount, string sGroupName,string sUserName,string sPhoneNumber)
        {

            //先删除
            if (!DeletePhoneNumberList(sADAccount, sGroupName, sPhoneNumber))
                return false;
            // The preceding delete filters on account, group and number. An empty number drops
            // that filter and clears the account's whole group before the insert.
            try
            {

                string sSqlTemp = "Insert into PhoneNumberList(ADAccount,GroupName,UserName,PhoneNumber) " +
                                   "values('{0}','{1}','{2}','{3}')";

                // Account and number fall back to empty strings, but a null group or user name
                // throws here and the method returns false. For example, the user name O'Brien is
                // written as 'O''Brien'.
                string sSql = string.Format(sSqlTemp, (sADAccount ?? string.Empty).Replace("'", "''"), sGroupName.Replace("'", "''"), sUserName.Replace("'", "''"), (sPhoneNumber ?? string.Empty).Replace("'", "''"));

                Db.AccessODBC oAccessODBC = new Db.AccessODBC();

                oAccessODBC.ExecuteSql(sSql);

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }

        }

        /// <summary>
        /// 修改分组
        /// </summary>
        /// <param name="sADAccount">商铺AD帐号</param>
        /// <param name="sGroupName">新分组名称</param>
        /// <param name="sOldGroupName">分组名称</param>
        /// <returns>成功与否</returns>
        public bool ModidyNumberGroup(string sADAccount, string sGroupName, string sOldGroupName)
        {

            try
            {

                // Renames the group for every row of the account under the old name. A null new or
                // old group name throws and yields false.
                string sSqlTemp = "Update PhoneNumberList set GroupName='{0}' where  ADAccount='{1}' and GroupName='{2}'";

                string sSql = string.Format(sSqlTemp, sGroupName.Replace("'", "''"), (sADAccount ?? string.Empty).Replace("'", "''"), sOldGroupName.Replace("'", "''"));

                Db.AccessODBC oAccessODBC = new Db.AccessODBC();

                oAccessODBC.ExecuteSql(sSql);

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }

        }

        /// <summary>
        /// 删除手机号码及分组
        /// </summary>
        /// <param name="sADAccount">商铺AD帐号</param>
        /// <param name="sGroupName">分组名称，如为空则不充当条件</param>
        /// <param name="sPhoneNumber">手机号码，如为空则不充当条件</param>
        /// <returns>成功与否</returns>
        public bool DeletePhoneNumberList(string sADAccount,string sGroupName,string sPhoneNumber)
        {
            try
            {

                string sSqlTemp = "Delete from PhoneNumberList {0}";

                // The always-true 1=1 lets each optional filter be appended with a leading and.
                // For example, account a1, an empty group and number 139 give where 1=1  and
                // ADAccount='a1' and PhoneNumber='139'. With all three empty, every row is
                // deleted.
                string sWhere = "where 1=1 ";

                if (!string.IsNullOrEmpty(sADAccount))
                {
                    sWhere += string.Format(" and ADAccount='{0}'", sADAccount.Replace("'", "''"));
                }
                if (!string.IsNullOrEmpty(sGroupName))
                {
                    sWhere += string.Format(" and GroupName='{0}'", sGroupName.Replace("'", "''"));
                }
                if (!string.IsNullOrEmpty(sPhoneNumber))
                {
                    sWhere += string.Format(" and PhoneNumber='{0}'", sPhoneNumber.Replace("'", "''"));
                }

                string sSql = string.Format(sSqlTemp, sWhere);

                Db.AccessODBC oAccessODBC = new Db.AccessODBC();

                oAccessODBC.ExecuteSql(sSql);

                return true;

            }
            catch (Exception ex)
            {
                // If the table exists, the delete failed for another reason and false is returned.
                // Otherwise the table is created, and since a new table holds nothing to delete,
                // the result is simply the create's result.
                if (new Db.AccessODBC().HasTable("PhoneNumberList"))
                {
                    return false;
                }
                //建立号码备忘录
                if (this.CreatePhoneNumberList())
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
        /// 获取手机备忘录
        /// </summary>
        /// <param name="sADAccount">商铺AD帐号</param>
        /// <param name="sGroupName">分组名称</param>
        /// <returns>返回表</returns>
        public DataTable GetPhoneNumberList(string sADAccount,string sGroupName)
        {
            try
            {

                string sSqlTemp = "select ADAccount,GroupName,UserName,PhoneNumber from PhoneNumberList where ADAccount='{0}' and GroupName='{1}'";

                // Both filters are always applied here. A null account or group is treated as
                // empty.
                string sSql = string.Format(sSqlTemp, (sADAccount ?? string.Empty).Replace("'", "''"), (sGroupName ?? string.Empty).Replace("'", "''"));

                Db.AccessODBC oAccessODBC = new Db.AccessODBC();

                return oAccessODBC.GetData(sSql);

            }
            catch (Exception ex)
            {
                //建立号码备忘录
                if (!new Db.AccessODBC().HasTable("PhoneNumberList") && this.CreatePhoneNumberList())
                {
                    // This is reached only after the table was missing and has just been created,
                    // so the retry normally returns an empty result. Account and group are not
                    // null-guarded here, so a null argument throws into the catch below and gives
                    // null.
                    try
                    {

                        string sSqlTemp = "select ADAccount,GroupName,UserName,PhoneNumber from PhoneNumberList where ADAccount='{0}' and GroupName='{1}'";

                        string sSql = string.Format(sSqlTemp, sADAccount.Replace("'", "''"), sGroupName.Replace("'", "''"));

                        Db.AccessODBC oAccessODBC = new Db.AccessODBC();

                        return oAccessODBC.GetData(sSql);
                    }
                    catch
                    {
                        return null;
                    }
                }
                else
                {
                    // Null covers both a failure on an existing table and a failed create.
                    return null;
                }
 
            }
        }
    }
}
