using System;
using System.Data;
using GardeLin.BFLForClient.Db;

namespace GardeLin.BFLForClient.Dal
{
    public class Province
    {
        /// <summary>
        /// 创建数据表
        /// </summary>
        public bool CreateProvince()
        {
            try
            {
                dropProvince();
                string sql = "CREATE TABLE Province(sValue text)";

                AccessODBC objDb = new AccessODBC();
                objDb.ExecuteSql(sql);
                initProvince();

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
        public void dropProvince()
        {
            try
            {
                string sql = "drop table Province";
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
        public void initProvince()
        {
            // Each save deletes any matching row first, so reseeding never duplicates a name.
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
        /// 保存省份
        /// </summary>
        public bool SaveProvince(string sValue)
        {
            // Removing any existing row first makes saving the same name idempotent. If the delete
            // fails because the table is missing, it is created and seeded before the insert.
            if (!DeleteProvince(sValue))
            {
                return false;
            }

            try
            {
                string sql = "Insert into Province(sValue) values('{0}')";
                // A null name is stored as an empty string; quotes are doubled for the SQL
                // literal.
                sql = string.Format(sql, (sValue ?? "").Replace("'", "''"));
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
        public bool DeleteProvince(string sValue)
        {
            try
            {
                string sql = "Delete from Province where sValue='{0}'";
                sql = string.Format(sql, (sValue ?? "").Replace("'", "''"));
                AccessODBC objDb = new AccessODBC();
                objDb.ExecuteSql(sql);

                return true;
            }
            catch (Exception oExc)
            {
                // On a delete error, the table is created with the full seed list only if it
                // does not exist yet, and true is returned.
                if (!new AccessODBC().HasTable("Province") && CreateProvince())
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
        /// 获取省份列表
        /// </summary>
        public DataTable GetProvince()
        {
            try
            {
                string sql = "select sValue from Province";
                AccessODBC objDb = new AccessODBC();
                return objDb.GetData(sql);
            }
            catch (Exception oExc)
            {

                // On a failed read, a missing table is created and the read is retried once.
                // Returns null otherwise, so callers must handle null.
                if (!new AccessODBC().HasTable("Province") && CreateProvince())
                {
                    try
                    {
                        string sql = "select sValue from Province";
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
