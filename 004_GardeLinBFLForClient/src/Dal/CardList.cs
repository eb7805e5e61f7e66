/*
 * Keeps a local CardList table of card accounts and passwords, grouped by keyword and user name
 * and stored through AccessODBC. Writes are upserts keyed on account, password and user name; the
 * batch save splits delimited lists and upserts each pair. Every value placed in a SQL string has
 * its single quotes doubled before string.Format inserts it. Several public methods recover from a
 * missing table by calling CreateCardList, which drops and re-creates the table, and then either
 * retry once or return a fixed result. Callers therefore need no separate setup step, and errors
 * reach them as false or null.
 */
using System;
using System.Linq;
using System.Data;
using GardeLin.UtilityForClient;
using GardeLin.BFLForClient.Db;

namespace GardeLin.BFLForClient.Dal
{
     /// <summary>
     /// Has no fields; each operation builds its own AccessODBC.
     /// </summary>
     public class CardList
    {
         /// <summary>
         /// Rebuilds the table from scratch: the drop runs first, so any existing rows are lost,
         /// and all six columns are text. Returns false if the create fails; a failed drop does not
         /// matter.
         /// </summary>
         public bool CreateCardList()
         {
             try
             {
                 //先清空表，再创建该表
                 dropCardList();
                 string sSQL = @"CREATE TABLE CardList(Account text, 
                                                      CardPass text, 
                                                      ExportTime text, 
                                                      Status Text, 
                                                      Keyword text, 
                                                      UserName text)";
                 AccessODBC oDb = new AccessODBC();
                 oDb.ExecuteSql(sSQL);

                 //初始化列表
                 initCardList();
                 return true;
             }
             catch
             {
                 return false;
             }
         }
       
        /// <summary>
        /// Every error, a missing table included, is swallowed, so the caller cannot tell whether
        /// anything was dropped.
        /// </summary>
        public void dropCardList()
        {
            try
            {
                string sSQL = @"drop table CardList";
                AccessODBC oDb = new AccessODBC();
                 oDb.ExecuteSql(sSQL);
               
            }
            catch
            {
            }
        }
         public void initCardList()
         {
         }


         /// <summary>
         /// Upserts one card row by first looking up a row with the same account, password and user
         /// name. With no match, all six values are inserted; with a match, only Status and Keyword
         /// are rewritten, so the row keeps its first ExportTime. Exceptions are not caught here
         /// and reach the caller.
         /// </summary>
         private bool Save( string sAccount, string sCardPass,
                            string sExportTime,
                            string sStatus, string sKeyword,
                            string sUserName)
         {
             string  sqlstr=string.Format( @"select Account,CardPass,ExportTime,Status,Keyword,UserName from CardList where Account='{0}' and CardPass='{1}' and UserName='{2}'",
                  sAccount.Replace("'", "''"),sCardPass.Replace("'", "''"), sUserName.Replace("'", "''"));
             AccessODBC oDb = new AccessODBC();
             DataTable dt = oDb.GetData(sqlstr);
             if (dt.Rows.Count < 1)
             {
                 sqlstr = @"Insert into CardList(Account,CardPass,ExportTime,Status,Keyword,UserName) 
                                         values('{0}','{1}','{2}','{3}','{4}','{5}')";
                 sqlstr = string.Format(sqlstr, 
                                                  sAccount.Replace("'", "''"), sCardPass.Replace("'", "''"), sExportTime.Replace("'", "''"),
                                                  sStatus.Replace("'", "''"),
                                                  sKeyword.Replace("'", "''"),
                                                  sUserName.Replace("'", "''"));
                 oDb.ExecuteSql(sqlstr);
             }
             else
             {
                 // Placeholder numbers follow the argument order below: 0 to 2 are the key columns
                 // in the where clause, while 3 and 4 are the new Status and Keyword.
                 sqlstr = @"Update CardList set Status='{3}',Keyword='{4}'
                                        where Account='{0}' and CardPass='{1}' and UserName='{2}'";

                 sqlstr = string.Format(sqlstr,
                                  
                   sAccount.Replace("'", "''"), sCardPass.Replace("'", "''"), sUserName.Replace("'", "''"),
                             sStatus.Replace("'", "''"),
                             sKeyword.Replace("'", "''"));
                 oDb.ExecuteSql(sqlstr);
             }

             return true;
         }
       
         /// <summary>
         /// 保存卡片列表
         /// </summary>
         /// <param name="sAccountList"></param>
         /// <param name="sCardPassList"></param>
         /// <param name="sExportTime"></param>
         /// <param name="sStatus"></param>
         /// <param name="sKeyword"></param>
         /// <param name="sUserName"></param>
         /// <returns></returns>
         public bool SaveByCardList(string sAccountList, string sCardPassList,
                            string sExportTime,
                            string sStatus, string sKeyword,
                            string sUserName)
         {
             try
             {
                 // Both lists use the same multi-character separator, and the password list drives
                 // the loop. Example: passwords "p1" and "p2" with only account "a1" save (a1, p1)
                 // and ("", p2); accounts beyond the password count are ignored.
                 string[] arrCardPass = sCardPassList.Split(new string[] { ",l!xy," }, StringSplitOptions.None);
                 string[] arrAccount = sAccountList.Split(new string[] { ",l!xy," }, StringSplitOptions.None);
                 string sCardPass,sSearchAcount;
                 for (int i = 0; i < arrCardPass.Length; i++)
                 {
                     sCardPass = arrCardPass[i];
                     sSearchAcount = arrAccount.Length > i ? arrAccount[i] : "";
                     Save(sSearchAcount, sCardPass, sExportTime, sStatus, sKeyword, sUserName);
                 }
                 // Rows are saved one at a time, so a failure partway leaves the earlier pairs
                 // saved while the method returns false.
                 return true;
             }
             catch
             {
                 return false;
             }

         }
                
         /// <summary>
         /// 保存卡片列表
         /// </summary> 
         /// <param name="sAccount"></param>
         /// <param name="sCardPass"></param>
         /// <param name="sExportTime"></param>
         /// <param name="sStatus"></param>
         /// <param name="sKeyword"></param>
         /// <param name="sUserName"></param>
         /// <returns></returns>
         public bool SaveCardList( string sAccount,  string sCardPass,
                                     string sExportTime,
                                     string sStatus, string sKeyword,
                                     string sUserName)
         {
             try
             {
                 // SaveByCardList answers false rather than throwing: a failed save goes on to the
                 // catch below, as a thrown one would.
                 if (SaveByCardList(sAccount,sCardPass,  sExportTime ,
                                           sStatus, sKeyword, sUserName)) { return true; }
                 throw new Exception("SaveByCardList");
             }
             catch (Exception o)
             {
                 try
                 {
                     // The fallback runs only when the table is missing; if the table exists, the
                     // original failure just yields false. Because CreateCardList drops first, its
                     // drop fails silently here, and the new empty table gets one retry of the
                     // whole batch.
                     if (!new AccessODBC().HasTable("CardList") && CreateCardList() == true)
                     {
                         return SaveByCardList(sAccount, sCardPass, sExportTime ,
                                                                   sStatus, sKeyword, sUserName);
                     }
                 }
                 catch
                 { }
                 return false;
             }
         }

         /// <summary>
         /// 删除卡片列表
         /// </summary>
         /// <param name="sKeyword"></param>
         /// <param name="sUserName"></param>
         /// <param name="sAccount"></param>
         /// <returns></returns>
         public bool DeleteCardList(string sKeyword, string sUserName,string sAccount)
         {
             try
             {
                 string sqlstr = @"Delete from CardList where Keyword='{0}' and UserName='{1}' and Account='{2}'";
                 sqlstr = string.Format(sqlstr, sKeyword.Replace("'", "''"), sUserName.Replace("'", "''"), sAccount.Replace("'", "''"));
                 AccessODBC oDb = new AccessODBC();
                 oDb.ExecuteSql(sqlstr);

                 return true;
             }
             catch (Exception ex)
             {
                 // When the delete throws because the CardList table is missing, it is created
                 // empty and true is returned, so the caller sees success.
                 if (!new AccessODBC().HasTable("CardList") && CreateCardList() == true)
                 {
                     return true;
                 }
                 return false;
             }
         }
         


         /// <summary>
         /// 获取全部卡片对应的信息
         /// </summary>
         /// <param name="sUserName"></param>
         /// <param name="sKeyWord"></param>
         /// <returns></returns>
         public DataTable GetCardList(string sUserName, string sKeyWord)
         {

             string sSQL = "";
             try
             {

                 sSQL = @"select Account,CardPass,ExportTime,Status,Keyword,UserName from CardList where UserName='{0}' and KeyWord='{1}'";
                 // The user name is trimmed before quoting but the keyword is not, so any spaces
                 // around the keyword must match the stored value exactly.
                 sSQL = string.Format(sSQL, sUserName.Trim().Replace("'", "''"), sKeyWord.Replace("'", "''"));
                 GardeLin.BFLForClient.Db.AccessODBC oDb = new AccessODBC();
                 return oDb.GetData(sSQL);

             }
             catch (Exception ex)
             {
                 // A failed query on a missing table creates it empty and retries once. Null
                 // comes back otherwise, or when the retry also fails.
                 if (!new AccessODBC().HasTable("CardList") && CreateCardList() == true)
                 {
                     try
                     {

                         sSQL = @"select Account,CardPass,ExportTime,Status,Keyword,UserName from CardList where UserName='{0}' and KeyWord='{1}'";
                         sSQL = string.Format(sSQL, sUserName.Trim().Replace("'", "''"), sKeyWord.Replace("'", "''"));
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
         /// 获取某个卡片的账户列表
         /// </summary>
         /// <param name="sUserName"></param>
         /// <param name="sKeyWord"></param>
         /// <param name="sStatus"></param>
         /// <returns></returns>
         public DataTable GetCardList(string sUserName, string sKeyWord, string sStatus)
         {
             // Unlike the two-argument overload, this one never creates the table: any failure, a
             // missing table included, returns null.
             try
             {

                 string sSQL = @"select Account,CardPass,ExportTime,Status,Keyword,UserName from CardList 
                                                        where UserName='{0}' and KeyWord='{1}' and Status='{2}'";
                 sSQL = string.Format(sSQL, sUserName.Trim().Replace("'", "''"), sKeyWord.Replace("'", "''"),sStatus.Replace("'", "''"));
                 GardeLin.BFLForClient.Db.AccessODBC oDb = new AccessODBC();
                 return oDb.GetData(sSQL);

             }
             catch (Exception ex )
             {
                 
                 return null;
             }
         }



       
    }
}
