/*
 * Persists a DataTable as an XML file named after the given table name in the process's current
 * directory, and reads it back. The schema is written with the rows so the reload can rebuild the
 * columns. Reading returns null instead of throwing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using GardeLin.UtilityForClient;

namespace GardeLin.BFLForClient.Dal
{
    /// <summary>
    /// DataTable和Xml相互转换类
    /// </summary>
    public class DataTableXmlHelper
    {
        /// <summary>
        /// 把一个内存里的表写入到指定路径的XML文件中
        /// </summary>
        /// <param name="sDataTableName">dataTable表名</param>
        /// <param name="Dt">要写入的dataTable</param>
       public static void DatatableToXmlFile(string sDataTableName,DataTable Dt)
        {
            
            //1 得到文件路径
            string sFilePath = Path.Combine(Environment.CurrentDirectory, sDataTableName + ".xml");


            //2 如果为空，则新建XML文件
             if (!File.Exists(sFilePath))
             {

                 FileStream oTxtFileStream = File.Create(sFilePath);

                 // The handle from File.Create must be released before WriteXml opens the same
                 // path, or the write would hit a sharing error.
                 oTxtFileStream.Close();

                 oTxtFileStream.Dispose();

             }

            //3 把DataTable写到这个XML文件中

             Dt.WriteXml(sFilePath, XmlWriteMode.WriteSchema);
            

        }         


        /// <summary>
        /// 从XML文件流中读取内容到DataTable
        /// </summary>
        /// <param name="sDataTableName">要读取的DataTable名称</param>
        /// <returns>datatable</returns>
        public static DataTable XmlFileToDatatable(string sDataTableName)
        {
            try
            {
              
                //临时文件路径
                string sFilePath = Path.Combine(Environment.CurrentDirectory, sDataTableName + ".xml");

                // A missing file is reported as null rather than as an empty table, so callers
                // must check for null.
                if (!File.Exists(sFilePath))
                    return null;

                DataTable oDataTable = new DataTable("Table");

                oDataTable.ReadXml(sFilePath);

               
                return oDataTable;
            }
            catch (Exception ex)
            {

                try
                {
                    // Any read or parse failure is logged, and an error inside the logger itself
                    // is swallowed so the method still returns null.
                    new LogWriter().Write(string.Format(":{0}", ex.ToString()));
                }
                catch { }
                
                return null;                
            }
           
        }

    }
}
