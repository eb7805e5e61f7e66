/*
 * Keeps the per-type QTY records in two places. One is a process-wide DataTable cache, filled from
 * the web service and mirrored to an XML file. The other is a BusinessTypeQTY table in a local
 * Access database reached through AccessODBC. Reads go to the cache and load it on first use.
 * Saves and deletes run SQL against the database and recreate the table empty when a statement
 * fails for a reason other than a bad number. Every value placed into database SQL text passes
 * through toSqlNumber first, and lookups return string-column copies built by initBusinessTypeQTY
 * rather than the cache itself.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using GardeLin.BFLForClient.Db;
namespace GardeLin.BFLForClient.Dal
{
    /// BusinessTypeQTY, 
    /// Purpose:将联盟数保存在本地
    public class BusinessTypeQTY
    {        
        /// <summary>
        /// Static, so every instance shares the cache; once it is set, initBusinessTypeQTYDt does
        /// not refresh it.
        /// </summary>
        public static DataTable FDtBusinessTypeQTY;
        /// <summary>
        /// Credentials passed to the web service when the cache or the BusinessTypeValue data must
        /// be loaded; they stay empty with the parameterless constructor.
        /// </summary>
        private string _sUserID = "";
        private string _sSessionID = "";

        public BusinessTypeQTY(string sUserID, string sSessionID)
        {
            _sUserID = sUserID;
            _sSessionID = sSessionID;
        }

        public BusinessTypeQTY()
        {
        }

        /// <summary>
        /// 检查数值, 防止拼接到SQL中的非数字内容
        /// </summary>
        private static string toSqlNumber(string sValue)
        {
            // After trimming, the value must be an optional sign, digits and an optional
            // fractional part: " 12 " gives "12" and "-3.5" passes, while "1e3", "12." or null
            // throw FormatException, which callers turn into false.
            if (sValue == null || !Regex.IsMatch(sValue.Trim(), @"^[-+]?\d+(\.\d+)?$"))
            {
                throw new FormatException("Invalid number: " + sValue);
            }
            return sValue.Trim();
        }

        /// <summary>
        /// 创建BusinessTypeQTY表 
        /// </summary>
        public bool CreateBusinessTypeQTY()
        {
            try
            {
                // Returns false only if loading the cache throws, since table creation catches its
                // own failures.
                CreateBusinessTypeQTYTable();
                initBusinessTypeQTYDt();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 创建BusinessTypeQTY表
        /// </summary>
        public bool CreateBusinessTypeQTYTable()
        {
            try
            {
                // Dropping first makes this a reset that loses any existing rows; a failed drop,
                // as when the table does not exist yet, is swallowed so creation still runs.
                dropBusinessTypeQTY();
                string LsSql = @"CREATE TABLE BusinessTypeQTY(ID integer,
	                            BusinessTypeValueID integer,
	                            QTY double)";
                AccessODBC LoDAL = new AccessODBC();
                LoDAL.ExecuteSql(LsSql);
                return true;
            }
            catch
            {
                ;
            }
            return false;
        }


        /// <summary>
        /// 从Access中移除BusinessTypeQTY表
        /// </summary>
        public void dropBusinessTypeQTY()
        {
            try
            {
                string LsSql = "drop table BusinessTypeQTY";
                AccessODBC LoDAL = new AccessODBC();
                LoDAL.ExecuteSql(LsSql);
            }
            catch
            {
                ;
            }
        }


        /// <summary>
        /// 初始化BusinessTypeQTYDt表数据
        /// </summary>
        public void initBusinessTypeQTYDt()
        {
            string LsMsg = "";
            // Fetches only when nothing is cached; the fetched table is also written to the XML
            // file that GetBusinessTypeQTYByTradeIDAndBusinessTypeID reads when the cache is
            // empty.
            if (FDtBusinessTypeQTY == null)
            {
                Business LoBiz = new Business();
                DataTable LoDt = LoBiz.getBusinessTypeQTY(_sUserID, _sSessionID, out LsMsg);
                DataTableXmlHelper.DatatableToXmlFile("BusinessTypeQTY", LoDt);
                FDtBusinessTypeQTY = LoDt;
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        public bool doSave(string sID, string sBusinessTypeID, string sQTY)
        {
            AccessODBC LoDAL = new AccessODBC();
            string LSqlStr = "select ID from BusinessTypeQTY where ID={0}";
            // Upsert: an existing row with this ID is updated, otherwise a new row is inserted.
            // With ID 5, type 3 and QTY 2.5 the update becomes update BusinessTypeQTY set
            // BusinessTypeValueID=3,QTY=2.5 where ID=5. Exceptions are not caught here.
            DataTable LoDt = LoDAL.GetData(string.Format(LSqlStr, toSqlNumber(sID)));
            if (LoDt.Rows.Count > 0)
            {
                LSqlStr = "update BusinessTypeQTY set BusinessTypeValueID={1},QTY={2} where ID={0}";
                LSqlStr = string.Format(LSqlStr, toSqlNumber(sID), toSqlNumber(sBusinessTypeID), toSqlNumber(sQTY));
                LoDAL.ExecuteSql(LSqlStr);
            }
            else
            {
                LSqlStr = "Insert into BusinessTypeQTY(ID ,BusinessTypeValueID,QTY) values({0},{1},{2})";
                LSqlStr = string.Format(LSqlStr, toSqlNumber(sID), toSqlNumber(sBusinessTypeID), toSqlNumber(sQTY));
                LoDAL.ExecuteSql(LSqlStr);
            }
            return true;
        }


        /// <summary>
        /// 保存
        /// </summary>
        public bool SaveBusinessTypeQTY(string sID, string sBusinessTypeID, string sQTY)
        {
            try
            {
                return doSave(sID, sBusinessTypeID, sQTY);
            }
            catch (FormatException)
            {
                // An invalid number cannot succeed on a retry, so it is reported at once and the
                // table is left alone.
                return false;
            }
            catch (Exception)
            {
                try
                {
                    // Any other first failure is treated as a missing table. The table is recreated
                    // empty and the save is tried once more.
                    if (CreateBusinessTypeQTYTable() == true)
                    {
                        return doSave(sID, sBusinessTypeID, sQTY);
                    }
                    else
                    {
                        return false;
                    }
                }
                catch
                {
                    ;
                }
                return false;
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        public bool DeleteBusinessTypeQTY(string sID)
        {
            try
            {
                string LsSqlStr = "Delete from BusinessTypeQTY where ID={0}";
                LsSqlStr = string.Format(LsSqlStr, toSqlNumber(sID));
                AccessODBC LoDAL = new AccessODBC();
                LoDAL.ExecuteSql(LsSqlStr);
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
            catch (Exception)
            {
                // On any other failure the table is recreated empty. That counts as success because no row
                // with this ID remains.
                if (CreateBusinessTypeQTYTable() == true)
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
        /// 初始化datatable结构
        /// </summary>
        public DataTable initBusinessTypeQTY(DataRow[] aryDr)
        {
            // Columns are untyped and each value is copied with ToString, so callers get a
            // detached copy; a null array yields an empty table with the same three columns.
            DataTable LoDt = new DataTable("BusinessTypeQTY");
            LoDt.Columns.Add("ID");
            LoDt.Columns.Add("BusinessTypeValueID");
            LoDt.Columns.Add("QTY");
            if (aryDr != null)
            {
                for (int i = 0; i < aryDr.Length; i++)
                {
                    LoDt.Rows.Add(new string[] { aryDr[i]["ID"].ToString(), aryDr[i]["BusinessTypeValueID"].ToString(), aryDr[i]["QTY"].ToString() });
                }
            }
            return LoDt;
        }


        /// <summary>
        /// 获取记录 
        /// </summary>
        public DataTable GetBusinessTypeQTY()
        {
            if (FDtBusinessTypeQTY == null)
            {
                initBusinessTypeQTYDt();//读取web获取
            }

            if (FDtBusinessTypeQTY != null)
            {
                // Select() with no filter returns every cached row.
                return initBusinessTypeQTY(FDtBusinessTypeQTY.Select());
            }
            return initBusinessTypeQTY(null);
        }


        /// <summary>
        /// 根据先关联盟类型获得
        /// </summary>
        /// <param name="sBusinessTypeID">关联盟类型</param>
        /// <returns></returns>
        public string getBusinessTypeValueIDByBusinessTypeID(string sBusinessTypeID)
        {
            if (FDtBusinessTypeQTY == null)
            {
                initBusinessTypeQTYDt();//读取web获取
            }
            
            if (FDtBusinessTypeQTY != null)
            {
                // The lookup reads BusinessTypeValue's own static cache and fills it first if
                // needed.
                if (BusinessTypeValue.FdtBusinessTypeValue == null)
                {
                    //先初始化数据
                    BusinessTypeValue loBTV = new BusinessTypeValue(_sUserID, _sSessionID);
                    loBTV.initBusinessTypeValue();
                }
                DataRow[] arydr = BusinessTypeValue.FdtBusinessTypeValue.Select(string.Format("BusinessTypeID={0}", sBusinessTypeID));
                if (arydr != null && arydr.Length > 0)
                {
                    // The first match's ID is used if several rows share the type; no match, or no
                    // QTY cache, gives "0".
                    return arydr[0]["ID"].ToString();
                }
                return "0";
            }
            return "0";
        }


        /// <summary>
        /// 根据交易类型,关联盟类型与联盟数类型编号 查找联盟数。
        /// </summary>
        public DataTable GetBusinessTypeQTYByTradeIDAndBusinessTypeID(string sTradeID, string sChannelID, string sBusinessTypeValueID)
        {
            if (FDtBusinessTypeQTY == null)
            {
                // When nothing is cached, the cache is filled from the XML file written by
                // initBusinessTypeQTYDt, not from the web service.
                FDtBusinessTypeQTY = DataTableXmlHelper.XmlFileToDatatable("BusinessTypeQTY");
            }
            if (FDtBusinessTypeQTY != null)
            {
                // For trade type "1" the given value ID is replaced by one derived from the
                // channel ID: channel 7 maps to the ID of the first BusinessTypeValue row with
                // BusinessTypeID=7, or to "0" if there is none.
                if (sTradeID == "1")
                {
                    //根据关联盟ID取得关联盟的数字类型。
                    sBusinessTypeValueID = getBusinessTypeValueIDByBusinessTypeID(sChannelID);
                }
                return initBusinessTypeQTY(FDtBusinessTypeQTY.Select(string.Format("BusinessTypeValueID={0}", sBusinessTypeValueID)));
            }
            return initBusinessTypeQTY(null);
        }
    }
}
