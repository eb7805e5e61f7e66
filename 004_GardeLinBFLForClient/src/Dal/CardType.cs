/*
 * Keeps a local CardType table of groups, each named by a keyword per user name with an address
 * remark and a card count, and ties it to the CardList table that holds each group's cards. A
 * group is added only when it is new, and renaming it moves its cards to the new keyword. Deleting
 * a group removes its cards too, and listing recomputes each group's card count from CardList at
 * read time. Single quotes in values are doubled before string.Format places them into SQL.
 * Failures mostly become false or null; several methods respond to a missing table by calling
 * CreateCardType, which drops and re-creates it empty, and then retry or report success.
 */
using System;
using System.Linq;
using System.Data;
using GardeLin.UtilityForClient;
using GardeLin.BFLForClient.Db;
namespace GardeLin.BFLForClient.Dal
{
    /// <summary>
    /// Has no fields; each method builds its own AccessODBC, except the count helper, which takes
    /// one from its caller.
    /// </summary>
    public class CardType
    {
        
         /// <summary>
         /// Rebuilds the table with three text columns and one integer column, so dropping first
         /// discards every existing group. A failed drop is ignored, while a failed create returns
         /// false.
         /// </summary>
         public bool CreateCardType()
         {
             try
             {   //先清空表，再创建该表
                 dropCardType();
                 string sSQL = @"CREATE TABLE CardType(Keyword text, 
                                                      UserName text, 
                                                      AddressRemark text,
                                                      CardCount integer)";
                 AccessODBC oDb = new AccessODBC();
                 oDb.ExecuteSql(sSQL);

                 //初始化列表
                 initCardType();
                 return true;
             }
             catch
             {
                 return false;
             }
         }
       

         /// <summary>
         /// Swallows every error, so a missing table is not reported.
         /// </summary>
         public void dropCardType()
         {
             try
             {
                 string sSQL = @"drop table CardType";
                 AccessODBC oDb = new AccessODBC();
                 oDb.ExecuteSql(sSQL);

             }
             catch
             {
             }
         }

         /// <summary>
         /// 初始化窗口信息
         /// </summary>
         public void initCardType()
         {
         }

       
         /// <summary>
         /// 新增一个活动
         /// </summary>
         /// <param name="sKeyword"></param>
         /// <param name="sUserName"></param>
         /// <param name="sAddressRemark"></param>
         /// <returns></returns>
         private bool Save(string sKeyword, string sUserName, string sAddressRemark)
         {
             // Inserts the group only when no row has this keyword and user name; an existing
             // group is left as is, so its AddressRemark is not updated. New groups start with
             // CardCount 0, and exceptions reach the caller.
             string sqlstr = string.Format(@"select Keyword,UserName,CardCount,AddressRemark from CardType where Keyword='{0}' and UserName='{1}'",
                 sKeyword.Replace("'", "''"), sUserName.Replace("'", "''"));
             AccessODBC oDb = new AccessODBC();
             DataTable dt = oDb.GetData(sqlstr);
             if (dt.Rows.Count < 1)
             {
                 sqlstr = @"Insert into CardType(Keyword,UserName,CardCount,AddressRemark) values('{0}','{1}','{2}','{3}')";
                 sqlstr = string.Format(sqlstr,
                                                  sKeyword.Replace("'", "''"), sUserName.Replace("'", "''"),
                                                   0,
                                                  sAddressRemark.Replace("'", "''"));
                 oDb.ExecuteSql(sqlstr);
             }

             return true;
         }
   

         
         /// <summary>
         /// 修改散但Keyword
         /// </summary>
         /// <param name="sKeyword"></param>
         /// <param name="soldKeyword"></param>
         /// <param name="sUserName"></param>
         /// <param name="sAddressRemark"></param>
         /// <returns></returns>
         public bool modify(string sKeyword,string soldKeyword, string sUserName,string sAddressRemark)
         {
             try
             {
                
                 // The old keyword is looked up first. When no group has it, CardType is left
                 // alone and only the CardList rename at the end runs.
                 string sqlstr = string.Format(@"select Keyword,UserName,CardCount,AddressRemark from CardType where Keyword='{0}' and UserName='{1}'",
                 soldKeyword.Replace("'", "''"), sUserName.Replace("'", "''"));
                 AccessODBC oDb = new AccessODBC();
                 DataTable dt = oDb.GetData(sqlstr);
                                  
                 if (dt.Rows.Count > 0)
                 {
                    sqlstr = string.Format(@"select Keyword,UserName,CardCount,AddressRemark from CardType where Keyword='{0}' and UserName='{1}'",
                   sKeyword.Replace("'", "''"), sUserName.Replace("'", "''"));
                     oDb = new AccessODBC();
                     dt = oDb.GetData(sqlstr);


                     // The new keyword is unused, so the old row is renamed in place and takes the
                     // new remark. Example: modify("B", "A", u, r) with only group A present turns
                     // A into B.
                     if (dt.Rows.Count < 1)
                     {
                         sqlstr = @"update CardType set Keyword='{0}',AddressRemark='{1}' where Keyword='{2}' and UserName='{3}'";
                         sqlstr = string.Format(sqlstr,
                                                  sKeyword.Replace("'", "''"),sAddressRemark.Replace("'","''"), soldKeyword.Replace("'", "''"),
                                                  sUserName.Replace("'", "''"));
                         oDb.ExecuteSql(sqlstr);
                     }
                     else
                     {
                         // The new keyword is already taken, which includes the case where old and
                         // new keywords are equal. The old-keyword row is deleted only when the
                         // matched row's stored keyword differs from sKeyword after trimming; the
                         // row under the new keyword then gets the new remark. Example:
                         // modify("A", "A", u, r) just updates A's remark.
                         if (sKeyword.Trim() != dt.Rows[0]["Keyword"].ToString().Trim())
                         {
                             sqlstr = @"delete from CardType  where Keyword='{0}' and UserName='{1}'";
                             sqlstr = string.Format(sqlstr, soldKeyword.Replace("'", "''"), sUserName.Replace("'", "''"));
                             oDb.ExecuteSql(sqlstr);
                         }

                         sqlstr = @"update CardType set Keyword='{0}',AddressRemark='{1}' where Keyword='{2}' and UserName='{3}'";
                         sqlstr = string.Format(sqlstr,
                                                 sKeyword.Replace("'", "''"),sAddressRemark.Replace("'","''"), sKeyword.Replace("'", "''"),
                                                  sUserName.Replace("'", "''"));
                         oDb.ExecuteSql(sqlstr);
                     }
                 }
                 // Card rows follow the rename whatever happened above, so cards filed under the
                 // old keyword move to the new one and join any cards already there.
                 sqlstr = @"update CardList set Keyword='{0}' where Keyword='{1}' and UserName='{2}'";
                 sqlstr = string.Format(sqlstr,
                                       sKeyword.Replace("'", "''"), soldKeyword.Replace("'", "''"),
                                        sUserName.Replace("'", "''"));
                 oDb.ExecuteSql(sqlstr);
                 return true;
             }
             catch 
             {
                 return false;
             }
         }
         /// <summary>
         /// 保存窗口信息
         /// </summary>
         /// <param name="sKeyword"></param>
         /// <param name="sUserName"></param>
         /// <param name="sAdressRemark"></param>
         /// <param name="sMsg"></param>
         /// <returns></returns>
         public bool  SaveCardType( string sKeyword, string sUserName,string sAdressRemark,
                                     ref string sMsg)
         {
             // sMsg is cleared first so that a success leaves it empty; only the failure path
             // fills it.
             sMsg = "";
             try
             {
                 Save(sKeyword, sUserName, sAdressRemark);
                 return true;
             }
             catch (Exception ex)
             {
                 try
                 {
                     // On a failure with the table missing, the table is created and the save
                     // retried once. Otherwise, or if the retry also fails, sMsg holds the first
                     // exception's message.
                     if (!new AccessODBC().HasTable("CardType") && CreateCardType() == true)
                     { 
                          Save(sKeyword, sUserName, sAdressRemark);
                         return true ;
                     }
                 }
                 catch
                 { }
                 sMsg = ex.Message.ToString();
                 return false;
             }
         }


         /// <summary>
         /// 删除分组
         /// </summary>
         /// <param name="sKeyword"></param>
         /// <param name="sUserName"></param>
         /// <returns></returns>
         public bool DeleteCardType(string sKeyword, string sUserName)
         {
             try
             {
                 // The group row is deleted first and its cards second, each through a fresh
                 // AccessODBC; if the card delete fails, the group is already gone and the catch
                 // below decides the result.
                 string sqlstr = @"Delete from CardType where Keyword='{0}' and UserName='{1}'";
                 sqlstr = string.Format(sqlstr, sKeyword.Replace("'", "''"), sUserName.Replace("'", "''"));
                 AccessODBC oDb = new AccessODBC();
                 oDb.ExecuteSql(sqlstr);
               
                  sqlstr = @"Delete from CardList where Keyword='{0}' and UserName='{1}'";
                 sqlstr = string.Format(sqlstr, sKeyword.Replace("'", "''"), sUserName.Replace("'", "''"));
                 oDb =new AccessODBC();
                 oDb.ExecuteSql(sqlstr);

                 return true;
             }
             catch (Exception ex)
             {
                 // On failure the CardType table is created only when it is missing, and then
                 // true is returned.
                 if (!new AccessODBC().HasTable("CardType") && CreateCardType() == true)
                 {
                     return true;
                 }
                 return false;
             }
         }




        /// <summary>
         /// 获取全部分组
        /// </summary>
        /// <param name="sUserName"></param>
         /// <returns></returns>
        public DataTable GetCardType(string sUserName)
        {

            string sSQL = "";
            try
            {

                sSQL = @"select Keyword,UserName,CardCount,AddressRemark from CardType where UserName='{0}'";
                // Only the user name is filtered on, and it is trimmed before quoting, so stored
                // names must not carry surrounding spaces.
                sSQL = string.Format(sSQL, sUserName.Trim().Replace("'", "''"));
                GardeLin.BFLForClient.Db.AccessODBC oDb = new AccessODBC();
                return oDb.GetData(sSQL);

            }
            catch (Exception ex)
            {
                // A failed read creates CardType only when the table is missing, and retries once.
                // Null comes back otherwise or if that retry also fails.
                if (!new AccessODBC().HasTable("CardType") && CreateCardType() == true)
                {
                    try
                    {

                        sSQL = @"select Keyword,UserName,CardCount,AddressRemark from CardType where UserName='{0}'";
                        sSQL = string.Format(sSQL, sUserName.Trim().Replace("'", "''"));
                        GardeLin.BFLForClient.Db.AccessODBC oDb = new AccessODBC();
                        return oDb.GetData(sSQL);


                    }
                    catch
                    { }
                }

                return null;
            }
        }

        /// <summary>
        /// Counts one group's cards by fetching their rows and reading the row count. It uses the
        /// caller's AccessODBC so a loop can reuse a single instance, and any failure counts as 0.
        /// </summary>
        public int getCardListCountByKey(GardeLin.BFLForClient.Db.AccessODBC oDb, string sKey, string sUserName)
        {
            try
            {

              string sSQL = "SELECT Keyword, UserName FROM CardList where UserName='{0}' and KeyWord='{1}'";
                sSQL = string.Format(sSQL,  sUserName.Trim().Replace("'", "''"), sKey.Replace("'", "''"));
                DataTable oDt= oDb.GetData(sSQL);
                return oDt.Rows.Count;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// 获取分组及其卡片数量
        /// </summary>
        /// <param name="sUserName"></param>
        /// <returns></returns>
        public DataTable GetCardTypeAndCount( string sUserName)
        {
            // One AccessODBC serves all the per-group counts in the loop below.
            GardeLin.BFLForClient.Db.AccessODBC oDb = new AccessODBC();
            DataTable oDt = GetCardType(  sUserName);
            string sKey = "";
                for (int i = 0; i < oDt.Rows.Count; i++)
                {
                    sKey = oDt.Rows[i]["Keyword"].ToString();
                    // The count is written into the in-memory table only; the stored CardCount
                    // column is not changed. Example: a group with three matching CardList rows
                    // shows 3 here, even though Save inserted it with 0.
                    oDt.Rows[i]["CardCount"] = getCardListCountByKey(oDb, sKey, sUserName);
                }
            return oDt;
        }
         
    }

}
