/*
 * Keeps a local Province table of region names through AccessODBC. CreateProvince drops and
 * recreates a one-column table and seeds it through initProvince and SaveProvince. SaveProvince
 * deletes any row with the same name before inserting, so each save leaves one row for that name.
 * When a delete or read fails, the table is rebuilt without first checking whether it exists, and
 * only the read is retried. Failures come back as false or null rather than exceptions.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using GardeLin.BFLForClient;
using GardeLin.BFLForClient.Db;

namespace GardeLin.BFLForClient.Dal
{
	public class Province
	{
		public bool CreateProvince()
        {
            try
            {
               //删除本地数据库表
               dropProvince();
               // There is a single text column, so rows are identified only by their text.
               string _strSql ="CREATE TABLE Province(sValue text)";
               AccessODBC dbHander = new AccessODBC();
               dbHander.ExecuteSql(_strSql);
			   // 加入应该的值
			   initProvince();
               // initProvince ignores each save result, so true means only that the table was
               // created.
               return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Errors such as a missing table are swallowed so that creation can go on.
        /// </summary>
        public void dropProvince()
        {
            //删除本地数据库表
            try
            {
                string _strSql = "drop table Province";
                AccessODBC dbHander = new AccessODBC();
                dbHander.ExecuteSql(_strSql);
            }
            catch
            {
                
            }
        }
		
		/// <summary>
		/// Seeds 35 names in the listed order, each one through SaveProvince.
		/// </summary>
		public void initProvince()
		{
			SaveProvince("全国");
			SaveProvince("安徽");
			SaveProvince("澳门");
			SaveProvince("北京");
			SaveProvince("福建");
			SaveProvince("甘肃");
			SaveProvince("广东");
			SaveProvince("广西");
			SaveProvince("贵州");
			SaveProvince("海南");
			SaveProvince("河北");
			SaveProvince("河南");
			SaveProvince("黑龙江");
			SaveProvince("湖北");
			SaveProvince("湖南");
			SaveProvince("吉林");
			SaveProvince("江苏");
			SaveProvince("江西");
			SaveProvince("辽宁");
			SaveProvince("内蒙古");
			SaveProvince("宁夏");
			SaveProvince("青海");
			SaveProvince("山东");
			SaveProvince("山西");
			SaveProvince("陕西");
			SaveProvince("上海");
			SaveProvince("四川");
			SaveProvince("台湾");
			SaveProvince("天津");
			SaveProvince("西藏");
			SaveProvince("香港");
			SaveProvince("新疆");
			SaveProvince("云南");
			SaveProvince("浙江");
			SaveProvince("重庆");
		}
		/// <summary>
		/// Upsert by name: returns false if the delete step reports failure or the insert throws.
		/// </summary>
		public bool SaveProvince(string sValue)
        {
             //如果存在这个省份则删除后加入,否则直接加入
            if (!DeleteProvince(sValue)) return false;
            try
            {
                string _strSql = "Insert into Province(sValue) values('{0}')";
                // Single quotes are doubled, so a name like O'Hare becomes 'O''Hare' in the
                // literal; null is stored as an empty string.
                _strSql = String.Format(_strSql, (sValue ?? "").Replace("'", "''"));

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
        /// 删除指定省份
        /// </summary>
        /// <param name="sValue"></param>
        /// <returns></returns>
        public bool DeleteProvince(string sValue)
        {
            try
            {
                string _strSql = "Delete from Province where sValue='{0}'";
                // Uses the same escaping as the insert, so the match is on the exact stored text.
                _strSql = String.Format(_strSql, (sValue ?? "").Replace("'", "''"));

                AccessODBC dbHander = new AccessODBC();
                dbHander.ExecuteSql(_strSql);

                return true;
            }
            catch (Exception)
            {
                //当本地的表不存在时先 Createｔａｂｌｅ后, 重删除，和加入
                if(CreateProvince()==true)
                {
                    // Returns true after any successful rebuild without retrying the delete,
                    // because the rebuilt table already holds the seeded names.
                    return true;
                }
                // Reached when the rebuild itself failed.
                return false;
            }

        }

        /// <summary>
        /// 获取省份
        /// </summary>
        /// <returns></returns>
        public DataTable GetProvince()
        {
            try
            {
                string _strSql;
                _strSql = "select sValue from Province";

                AccessODBC dbHander = new AccessODBC();

                // Returns every stored name as a one-column DataTable.
                return dbHander.GetData(_strSql);
            }
            catch (Exception)
            {
                //当本地的表不存在时先 Createｔａｂｌｅ后 查询
                if (CreateProvince() == true)
                {
                    // A second read against the freshly seeded table.
                    try
                    {
                        string _strSql;
                        _strSql = "select sValue from Province";

                        AccessODBC dbHander = new AccessODBC();

                        return dbHander.GetData(_strSql);
                    }
                    catch
                    {
                        
                    }

                }
                // null when the rebuild or the retried read failed.
                return null;

            }
        }
	}
}
