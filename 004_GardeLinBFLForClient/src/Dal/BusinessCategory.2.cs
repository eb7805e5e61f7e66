/*
 * Keeps a BusinessCategory table in an Access database over ODBC, and builds it again when it is
 * missing. Each method opens its own AccessODBC object and runs raw SQL built with string.Format.
 * Failing deletes and reads check HasTable and, when the table is absent, call
 * CreateBusinessCategory. That method drops the table, creates it and seeds it through
 * SaveBusinessCategory. So saving, deleting and reading recover from a missing table without the
 * caller's help.
 */
using System;
using GardeLin.BFLForClient.Db;
using System.Data;

namespace GardeLin.BFLForClient.Dal
{
    public class BusinessCategory
    {
        public bool CreateBusinessCategory()
        {
            try
            {
                // The drop runs first and swallows its own errors, so a rebuild works whether or
                // not the table exists. Any old rows are lost.
                dropBusinessCategory();
                string sql = "CREATE TABLE BusinessCategory(ID integer,\r\n                               BusinessID integer,\r\n                               Business text,\r\n                               Category text,\r\n                               isBusinessType int,\r\n                               isProvince int,\r\n                               isValue int)";

                AccessODBC oDb = new AccessODBC();
                oDb.ExecuteSql(sql);
                // The results of the seed saves are ignored, so true means the table was created,
                // even if a seed row failed.
                initBusinessCategory();
                return true;
            }
            catch
            {
                return false;
            }
        }

        public void dropBusinessCategory()
        {
            try
            {
                string sql = @"drop table BusinessCategory";

                AccessODBC oDb = new AccessODBC();
                oDb.ExecuteSql(sql);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Seeds five rows with IDs 1 to 5 and BusinessID values 1, 1, 1, 2, 3. Each save deletes
        /// its ID first, so running this again replaces these rows and adds no duplicates.
        /// </summary>
        public void initBusinessCategory()
        {
            SaveBusinessCategory("1", "1", "手机充值", "移动", 1, 1, 1);
            SaveBusinessCategory("2", "1", "手机充值", "联通", 1, 1, 1);
            SaveBusinessCategory("3", "1", "手机充值", "电信", 1, 1, 1);
            SaveBusinessCategory("4", "2", "QQ业务", "QQ业务", 1, 0, 0);
            SaveBusinessCategory("5", "3", "游戏直充", "游戏直充", 1, 0, 0);
        }

         public bool SaveBusinessCategory(string sID, string sBusinessID, string sBusiness, string sCategory,int isBusinessType,int isProvince,int isValue)
        {
            // The delete by ID makes the save an upsert: an existing row with this ID is replaced
            // and not doubled.
            if (!DeleteBusinessCategory(sID))
            {
                return false;
            }
            try
            {
                // The placeholder numbers are not in column order. For
                // ("4","2","QQ业务","QQ业务",1,0,0), {0}=4 and {6}=2 fill ID and BusinessID, giving
                // values(4,2,'QQ业务','QQ业务',1,0,0).
                string sql = "Insert into BusinessCategory(ID,BusinessID,Business,Category,isBusinessType,isProvince,isValue) values({0},{6},'{1}','{2}',{3},{4},{5})";
                // Single quotes are doubled so the text stays inside its SQL literal. A null text
                // formats as empty, giving ''. A non-numeric sID or sBusinessID throws in
                // int.Parse, and that is caught as false.
                sql = string.Format(sql, int.Parse(sID),
                   sBusiness == null ? null : sBusiness.Replace("'", "''"),
                   sCategory == null ? null : sCategory.Replace("'", "''"), isBusinessType, isProvince
                   , isValue, int.Parse(sBusinessID));

                AccessODBC oDb = new AccessODBC();
                oDb.ExecuteSql(sql);

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

         public bool DeleteBusinessCategory(string sID)
         {
             try
             {
                 string sql = "Delete from BusinessCategory where ID={0}";
                 // A non-numeric sID throws here as well. The catch then returns false if the
                 // table exists.
                 sql = string.Format(sql, int.Parse(sID));

                 AccessODBC oDb = new AccessODBC();
                 oDb.ExecuteSql(sql);
                 return true;
             }
             catch (Exception ex)
             {
                 // If the delete fails because the table is missing, it is created and seeded, and
                 // that seeding calls back into this method.
                 if (!new AccessODBC().HasTable("BusinessCategory") && CreateBusinessCategory())
                 {
                     return true;
                 }
                 else
                 {
                     return false;
                 }
             }
         }

         public DataTable GetBusinessCategory()
         {
             try
             {
                 string sql = "select ID,BusinessID,Business,Category,isBusinessType,isProvince,isValue from BusinessCategory";
                 AccessODBC oDb = new AccessODBC();
                 return oDb.GetData(sql);
             }
             catch (Exception ex)
             {
                 // A failed read creates and seeds the table if it is missing, then reads once more;
                 // otherwise, or when that second read also fails, null comes back.
                 if (!new AccessODBC().HasTable("BusinessCategory") && CreateBusinessCategory())
                 {
                     try
                     {
                         string sql = "select ID,BusinessID,Business,Category,isBusinessType,isProvince,isValue from BusinessCategory";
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
    }
}
