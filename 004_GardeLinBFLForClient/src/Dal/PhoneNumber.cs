/*
 * Keeps a local PhoneNumber table of mobile numbers, user names and a status flag, and shapes its
 * rows for display. Every statement runs through a new AccessODBC instance. Saving deletes any row
 * with the same number before inserting, and a delete that fails because the table is missing
 * creates the table instead. CreatePhoneNumber drops the old table first, so calling it empties
 * any saved numbers. GetPhoneNumberForDataGrid builds on GetPhoneNumber, removes blank rows,
 * numbers the rest and pads the table to eight rows.
 */
using System;
using System.Data;
using GardeLin.BFLForClient.Db;
using GardeLin.UtilityForClient;

namespace GardeLin.BFLForClient.Dal
{
    public  class PhoneNumber
    {
        //创建表格
        public bool CreatePhoneNumber()
        {
            try
            {
                // Errors from the drop are ignored, so this also works when no table exists yet.
                this.dropPhoneNumber();
                string strsql = @"CREATE TABLE PhoneNumber(MobileNumber text,
                               UserName text,
                               Status integer  )";

                AccessODBC oDBC = new AccessODBC();

                oDBC.ExecuteSql(strsql);

                return true;
            }
            catch
            {
                return false;
            }
        }

        //删除表格
        public void dropPhoneNumber()
        {
            try
            {
                string strsql = "drop table PhoneNumber";

                AccessODBC oDBC = new AccessODBC();

                oDBC.ExecuteSql(strsql);
            }
            catch 
            {
            }
        }

        public bool SavePhoneNumber(string sPhoneNumber,string sName)
        {
            // Deleting first keeps one row per number. If the table is missing, the delete creates
            // it, so the insert below still runs.
            if (!this.DeletePhoneNumber(sPhoneNumber))
            {
                return false;
            }
            try
            {
                // Quotes are doubled so a value stays inside its quoted literal. Status is always
                // stored as 1.
                string strSql = @"Insert into PhoneNumber(MobileNumber,UserName,Status) values('{0}','{1}',{2})";
                strSql = string.Format(strSql, sPhoneNumber.Replace("'", "''"), sName.Replace("'", "''"), 1);

                AccessODBC oDBC = new AccessODBC();

                oDBC.ExecuteSql(strSql);

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
             
        }


        public bool DeletePhoneNumber(string sPhoneNumber)
        {
            try
            {
                string strSql = @"Delete from PhoneNumber where MobileNumber='{0}'";
                // A null number formats as empty text, so the statement deletes rows whose
                // MobileNumber is ''.
                strSql = string.Format(strSql, sPhoneNumber == null ? null : sPhoneNumber.Replace("'", "''"));

                AccessODBC oDBC = new AccessODBC();

                oDBC.ExecuteSql(strSql);

               
                return true;
            }
            catch (Exception ex)
            {
                // A delete failure on a missing table creates it empty and counts as success.
                if (!new AccessODBC().HasTable("PhoneNumber") && this.CreatePhoneNumber())
                {
                    return true;
                }
                else {
                    return false;
                }
            }

        }

        public DataTable GetPhoneNumber()
        {

            try
            {
                string strSql = @"SELECT  MobileNumber, UserName, Status FROM  PhoneNumber PhoneNumberTab";
                
                AccessODBC oDBC = new AccessODBC();

                DataTable oTable = oDBC.GetData(strSql);

                // A placeholder row (blank number and name, Status "1") is put at index 0, ahead
                // of the stored rows.
                DataRow oRow = oTable.NewRow();
                oRow[0] = " ";
                oRow[1] = " ";
                oRow[2] = "1";
                oTable.Rows.InsertAt(oRow, 0);

                return oTable;
            }
            catch (Exception ex)
            {

                // On failure the exception is logged and the caller gets null rather than an
                // exception.
                new LogWriter().Write(string.Format("GetPhoneNumber:{0}", ex.ToString()));
                
                return null;
            }

        }

        public DataTable GetPhoneNumberForDataGrid()
        {
            DataTable oTable;
            try
            {
                oTable = this.GetPhoneNumber();
            }
            catch 
            {
                oTable = null;
            }
            // With no data, an empty table with the same three columns stands in, so the steps
            // below still run.
            if (oTable == null)
            {
                oTable = new DataTable("PhoneNumber");
                oTable.Columns.Add("MobileNumber");
                oTable.Columns.Add("UserName");
                oTable.Columns.Add("Status");
            }

            oTable.Columns.Add("Index");
            int iR = 0;
            int iXu = 1;
            // The placeholder row from GetPhoneNumber has a blank number, so it is removed here
            // along with any stored blank rows.
            for (iR = 0; iR < oTable.Rows.Count; iR++)
            {
                string sPhoneNumber = oTable.Rows[iR]["MobileNumber"].ToString();
                if (string.IsNullOrEmpty(sPhoneNumber) || sPhoneNumber.Trim() == "")
                {
                    oTable.Rows[iR].Delete();
                    // Stepping back re-checks the same index, because the next row moves into it
                    // once this row leaves Rows.
                    iR--;
                    continue;
                }
                // Index counts only the kept rows, starting at 1.
                oTable.Rows[iR]["Index"] = iXu;
                iXu++;
            }
            // After the loop, iR equals the number of kept rows. For example, 3 numbers give 5
            // padding rows, making 8. With 8 or more rows, none are added.
            for (int iC = iR; iC < 8; iC++)
            {
                DataRow oRow = oTable.NewRow();
                oRow["Index"] ="";
                oRow["MobileNumber"]="";
                oRow["UserName"]="";
                oRow["Status"]=1;
                oTable.Rows.Add(oRow);
            }
            return oTable;
        }
    }
}
