/*
 * Keeps per-user card types in an Access CardType table. A row is keyed by Keyword together with
 * UserName. Renames and deletes are carried over to the matching CardList rows. As in the other
 * data classes, a failing save, delete or read creates the table when HasTable finds it missing.
 * Card counts are not read from the stored CardCount column. GetCardTypeAndCount works them out
 * from CardList rows whenever it is called.
 */
using System;
using GardeLin.BFLForClient.Db;
using System.Data;

namespace GardeLin.BFLForClient.Dal
{
    public class CardType
    {
        public bool CreateCardType()
        {
            try
            {
                // The drop swallows its own errors, so creating works on a fresh database and
                // wipes an existing table.
                dropCardType();
                string sql = "CREATE TABLE CardType(Keyword text, \r\n                                                      UserName text, \r\n                                                      AddressRemark text,\r\n                                                      CardCount integer)";

                AccessODBC oDb = new AccessODBC();
                oDb.ExecuteSql(sql);
                initCardType();
                return true;
            }
            catch
            {
                return false;
            }
        }

        public void dropCardType()
        {
            try
            {
                string sql = @"drop table CardType";

                AccessODBC oDb = new AccessODBC();
                oDb.ExecuteSql(sql);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Seeds nothing, so a created CardType table starts empty.
        /// </summary>
        public void initCardType()
        {
        }

        //保存
        private bool Save(string sKeyword,string sUserName, string sAddressRemark)
        {
            // Save has no try block. Database errors and null keyword or user arguments throw to
            // SaveCardType, which decides whether to create the table and retry.
            string sql = string.Format("select Keyword,UserName,CardCount,AddressRemark from CardType where Keyword='{0}' and UserName='{1}'",
                sKeyword.Replace("'", "''"), sUserName.Replace("'", "''"));
            AccessODBC oDb = new AccessODBC();
            DataTable dt = oDb.GetData(sql);
            // The insert runs only when no row has this Keyword and UserName. Saving an existing
            // pair does nothing, and its AddressRemark is not updated.
            if (dt.Rows.Count < 1)
            {
                sql = "Insert into CardType(Keyword,UserName,CardCount,AddressRemark) values('{0}','{1}','{2}','{3}')";
                sql = string.Format(sql,
                   sKeyword.Replace("'", "''"),
                   sUserName.Replace("'", "''"),
                    0,
              sAddressRemark == null ? null : sAddressRemark.Replace("'", "''"));
                oDb.ExecuteSql(sql);
            }
            return true;
        }

        //修改
        public bool modify(string sKeyword, string soldKeyword, string sUserName, string sAddressRemark)
        {
            try
            {
                string sql = string.Format("select Keyword,UserName,CardCount,AddressRemark from CardType where Keyword='{0}' and UserName='{1}'",
                soldKeyword.Replace("'", "''"), sUserName.Replace("'", "''"));
                AccessODBC oDb = new AccessODBC();
                DataTable dt = oDb.GetData(sql);
                // Nothing in CardType changes when the old keyword has no row for this user. The
                // CardList rename below still runs.
                if (dt.Rows.Count > 0)
                {
                   
                    sql = string.Format("select Keyword,UserName,CardCount,AddressRemark from CardType where Keyword='{0}' and UserName='{1}'",
                    sKeyword.Replace("'", "''"), sUserName.Replace("'", "''"));
                    oDb = new AccessODBC();
                    dt = oDb.GetData(sql);
                    // When the new keyword is free, the old row is renamed in place and its remark
                    // is replaced.
                    if (dt.Rows.Count < 1)
                    {
                        sql = "update CardType set Keyword='{0}',AddressRemark='{1}' where Keyword='{2}' and UserName='{3}'";
                        sql = string.Format(sql,
                            sKeyword.Replace("'", "''"),
                            sAddressRemark.Replace("'", "''"),
                            soldKeyword.Replace("'", "''"),
                            sUserName.Replace("'", "''"));
                        oDb.ExecuteSql(sql);
                    }
                    else
                    {
                        // The new keyword already has a row, so that row is kept. For old "A" and
                        // new "B", row A is deleted, B's remark is updated, and the CardList
                        // update below moves A's cards to B. When the trimmed keywords match, no
                        // row is deleted and only the remark changes.
                        if (sKeyword.Trim() != soldKeyword.Trim())
                        {
                            sql = string.Format("delete from CardType  where Keyword='{0}' and UserName='{1}'",
                                soldKeyword.Replace("'", "''"), sUserName.Replace("'", "''"));
                            oDb.ExecuteSql(sql);
                        }
                        sql = "update CardType set Keyword='{0}',AddressRemark='{1}' where Keyword='{2}' and UserName='{3}'";
                        sql = string.Format(sql,
                            sKeyword.Replace("'", "''"),
                            sAddressRemark.Replace("'", "''"),
                            sKeyword.Replace("'", "''"),
                            sUserName.Replace("'", "''"));
                        oDb.ExecuteSql(sql);
                    }
                }
                // This runs on every path that gets here, so the cards follow the rename even when
                // no CardType row changed.
                sql = string.Format("update CardList set Keyword='{0}' where Keyword='{1}' and UserName='{2}'",
                    sKeyword.Replace("'", "''"), soldKeyword.Replace("'", "''"), sUserName.Replace("'", "''"));
                oDb.ExecuteSql(sql);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// On a failure with the table missing, the table is created and the save tried once more.
        /// sMsg keeps the first error.
        /// </summary>
        public bool SaveCardType(string sKeyword, string sUserName,string sAdressRemark,ref string sMsg)
        {
            sMsg = "";
            try
            {
                Save(sKeyword,sUserName,sAdressRemark);
                return true;
            }
            catch (Exception ex)
            {
                try
                {
                    if (!new AccessODBC().HasTable("CardType") && CreateCardType())
                    {
                        Save(sKeyword,sUserName,sAdressRemark);
                        return true;
                    }
                }
                catch
                {
                }
                sMsg = ex.Message.ToString();
                return false;
            }
        }

        public bool DeleteCardType(string sKeyword, string sUserName)
        {
            try
            {
                // The CardType row is deleted first, then the CardList rows with the same keyword
                // and user. An error in the first delete skips the second.
                string sql = "Delete from CardType where Keyword='{0}' and UserName='{1}'";
                sql = string.Format(sql, sKeyword.Replace("'", "''"), sUserName.Replace("'", "''"));

                AccessODBC oDb = new AccessODBC();
                oDb.ExecuteSql(sql);

                sql = "Delete from CardList where Keyword='{0}' and UserName='{1}'";
                sql = string.Format(sql, sKeyword.Replace("'", "''"), sUserName.Replace("'", "''"));

                oDb = new AccessODBC();
                oDb.ExecuteSql(sql);
                return true;
            }
            catch (Exception ex)
            {
                // A failure creates CardType only when the table is missing; otherwise it reports
                // failure.
                if (!new AccessODBC().HasTable("CardType") && CreateCardType())
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        //查询
        public DataTable GetCardType(string sUserName)
        {
            try
            {
                string sql = "select Keyword,UserName,CardCount,AddressRemark from CardType where UserName='{0}'";
                // The user name is trimmed here but not in Save, modify or DeleteCardType. A name
                // saved with spaces will not match this query.
                sql = string.Format(sql, sUserName.Trim().Replace("'", "''"));
                AccessODBC oDb = new AccessODBC();
                return oDb.GetData(sql);
            }
            catch (Exception ex)
            {
                // A failed read creates CardType only when the table is missing, and the read is
                // tried again; null only when that also fails.
                if (!new AccessODBC().HasTable("CardType") && CreateCardType())
                {
                    try
                    {
                        string sql = "select Keyword,UserName,CardCount,AddressRemark from CardType where UserName='{0}'";
                        sql = string.Format(sql, sUserName.Trim().Replace("'", "''"));
                        AccessODBC oDb = new AccessODBC();
                        return oDb.GetData(sql);
                    }
                    catch
                    {
                    }
                }
                return null;
            }
        }

        //通过KEY获取卡片数
        public int getCardListCountByKey(AccessODBC oDb, string sKey, string sUserName)
        {
            try
            {
                string sql = "SELECT Keyword, UserName FROM CardList where UserName='{0}' and KeyWord='{1}'";
                sql = string.Format(sql, sUserName.Trim().Replace("'", "''"), sKey.Replace("'", "''"));
                DataTable dt = oDb.GetData(sql);
                return dt.Rows.Count;
            }
            catch
            {
                return 0;
            }
        }

        //获取卡片类型及卡片数量
        public DataTable GetCardTypeAndCount(string sUserName)
        {
            AccessODBC oDb = new AccessODBC();
            DataTable dt = GetCardType(sUserName);
            string sValue = "";
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                sValue = dt.Rows[i]["Keyword"].ToString();
                dt.Rows[i]["CardCount"] = getCardListCountByKey(oDb, sValue, sUserName);
            }
            return dt;
        }
    }
}
