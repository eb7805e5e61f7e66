/*
 * Keeps a local BusinessCategory table of business categories and builds it on demand through
 * AccessODBC. CreateBusinessCategory drops and rebuilds the table, then seeds five rows through
 * initBusinessCategory, which saves each one through SaveBusinessCategory. A save first deletes
 * any row with the same ID and then inserts. When a delete or read fails and HasTable reports the
 * table missing, CreateBusinessCategory runs and the statement is retried once. Each statement
 * uses its own AccessODBC instance, and errors come back as false or null rather than exceptions.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Data.OleDb;
using System.Windows.Forms;
using GardeLin.BFLForClient;
using GardeLin.BFLForClient.Db;

namespace GardeLin.BFLForClient.Dal
{
	public class BusinessCategory
	{
		public bool CreateBusinessCategory()
        {
            try
            {
               //删除本地数据库表
               dropBusinessCategory();
               // This runs after the drop, so an older table with stale rows or columns is
               // replaced; the three int columns hold the 0/1 flags seeded below.
               string _strSql ="CREATE TABLE BusinessCategory(ID integer,\r\n" +
										"                               BusinessID integer,\r\n" +
                               			"                               Business text,\r\n" +
                               			"                               Category text,\r\n" +
                               			"                               isBusinessType int,\r\n" +
                               			"                               isProvince int,\r\n" +
                               			"                               isValue int)";
               AccessODBC dbHander = new AccessODBC();
               dbHander.ExecuteSql(_strSql);
               // 加入应该的值
               initBusinessCategory();
               // initBusinessCategory discards each save result, so true here means only that the
               // table was created.
               return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Any error is swallowed, so a table that doesn't exist yet on first run doesn't stop
        /// CreateBusinessCategory.
        /// </summary>
        public void dropBusinessCategory()
        {
            //删除本地数据库表
            try
            {
                string _strSql = "drop table BusinessCategory";
                AccessODBC dbHander = new AccessODBC();
                dbHander.ExecuteSql(_strSql);
            }
            catch
            {
                
            }
        }
		/// <summary>
		/// IDs 1 to 3 share BusinessID 1 with the province and value flags set, while IDs 4 and 5
		/// use BusinessIDs 2 and 3 with those flags cleared.
		/// </summary>
		public void initBusinessCategory()
        {
			SaveBusinessCategory("1","1","手机充值","移动",1, 1, 1);
			SaveBusinessCategory("2","1","手机充值","联通",1, 1, 1);
			SaveBusinessCategory("3","1","手机充值","电信", 1, 1, 1);
			SaveBusinessCategory("4","2", "QQ业务", "QQ业务", 1, 0, 0);
			SaveBusinessCategory("5","3", "游戏直充", "游戏直充", 1, 0, 0);
        }
		/// <summary>
		/// Works as an upsert by ID: delete, then insert. It returns false if the delete reports
		/// failure or the insert throws.
		/// </summary>
		public bool SaveBusinessCategory(string sID, string sBusinessID, string sBusiness, string sCategory, int isBusinessType, int isProvince,int isValue)
        {
             //如果存在这个业务类别则删除后加入,否则直接加入
            if (!DeleteBusinessCategory(sID)) return false;
            try
            {
                string _strSql;
                // The placeholders are out of column order, and {6} is sBusinessID to match the
                // argument list; for example, Save("4","2","QQ业务","QQ业务",1,0,0) builds
                // values(4,2,'QQ业务','QQ业务',1,0,0).
                _strSql = "Insert into BusinessCategory(ID,BusinessID,Business,Category,isBusinessType,isProvince,isValue) values({0},{6},'{1}','{2}',{3},{4},{5})";
                // Only the two text values are quoted, with single quotes doubled and null turned
                // into an empty string; sID and sBusinessID go in as bare numbers.
                _strSql = String.Format(_strSql, sID, (sBusiness ?? "").Replace("'", "''"), (sCategory ?? "").Replace("'", "''"), isBusinessType, isProvince,  isValue,sBusinessID);

                AccessODBC dbHander = new AccessODBC();
                dbHander.ExecuteSql(_strSql);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 删除指定业务类别
        /// </summary>
        /// <param name="sID"></param>
        /// <returns></returns>
        public bool DeleteBusinessCategory(string sID)
        {
            try
            {
                string _strSql;
                _strSql = "Delete from BusinessCategory where ID={0}";
                // sID goes unquoted into the WHERE clause, so it must be a numeric string for the
                // statement to run.
                _strSql = String.Format(_strSql, sID);

                AccessODBC dbHander = new AccessODBC();
                dbHander.ExecuteSql(_strSql);

                return true;
            }
            catch (Exception)
            {
                //当本地的表不存在时先 Createｔａｂｌｅ后, 重删除，和加入
                if(!new AccessODBC().HasTable("BusinessCategory") && CreateBusinessCategory()==true)
                {
                    // The table has just been rebuilt and seeded, so this delete clears the seeded
                    // row with that ID before the caller inserts its own.
                    try
                    {
                        AccessODBC dbHander = new AccessODBC();
                        dbHander.ExecuteSql(String.Format("Delete from BusinessCategory where ID={0}", sID));
                        return true;
                    }
                    catch
                    {

                    }
                }
                // This is reached when the table exists but the delete still failed, or when the
                // rebuild or the retry failed.
                return false;
            }

        }

        /// <summary>
        /// 获取配置
        /// </summary>
        /// <returns></returns>
        public DataTable GetBusinessCategory()
        {
            try
            {
                string _strSql;
                _strSql = "select ID,BusinessID,Business,Category,isBusinessType,isProvince,isValue from BusinessCategory";

                AccessODBC dbHander = new AccessODBC();

                // Returns every row as a DataTable from AccessODBC.GetData.
                return dbHander.GetData(_strSql);
            }
            catch (Exception)
            {
                //当本地的表不存在时先 Createｔａｂｌｅ后 查询
                if (!new AccessODBC().HasTable("BusinessCategory") && CreateBusinessCategory() == true)
                {
                    // Reads the freshly seeded rows after a rebuild.
                    try
                    {
                        string _strSql;
                        _strSql = "select ID,BusinessID,Business,Category,isBusinessType,isProvince,isValue from BusinessCategory";

                        AccessODBC dbHander = new AccessODBC();

                        return dbHander.GetData(_strSql);
                    }
                    catch
                    {
                        
                    }

                }
                // null tells the caller that neither the read nor the rebuild produced data.
                return null;

            }
        }
	}
}
