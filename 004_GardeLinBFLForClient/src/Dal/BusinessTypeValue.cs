/*
 * Keeps business-type face values in two places: a local Access table written through
 * Db.AccessODBC, and the static DataTable FdtBusinessTypeValue loaded from the server and shared
 * by all instances. Saves and deletes go to the local table, while both GetBusinessTypeValue
 * overloads read only the static cache, filling it on first use and copying rows into a fresh
 * table through initBusinesstype. When a local write fails, the table is dropped and recreated
 * empty.
 */
using System;
using System.Data;
using System.Linq;
using GardeLin.BFLForClient.GardeLinService;

namespace  GardeLin.BFLForClient.Dal
{
	/// <summary>
	/// BusinessTypeValue shortdesc.
	/// </summary>
	public class BusinessTypeValue
	{
		#region
		private string _sUserID, _sSessionID;
		/// <summary>
		/// Filled only while null, by the init methods here and in InitDal, so after the first load
		/// those calls leave it as it is.
		/// </summary>
		public static DataTable FdtBusinessTypeValue;
		#endregion


		public BusinessTypeValue(string sUserID, string sSessionID)
		{
			_sUserID = sUserID;
			_sSessionID = sSessionID;
		}


		public bool CreateBusinessTypeValue()
		{
			try
			{
				CreateBusinessTypeValueTable();
				initBusinessTypeValue();
				return true;
			}
			catch
			{
				return false;
			}
		}

		public bool CreateBusinessTypeValueTable()
		{
			try
			{
				// Dropping first makes this a reset: existing rows go, and dropBusinessTypeValue
				// swallows the error when the table does not exist yet.
				dropBusinessTypeValue();
				String sql="CREATE TABLE BusinessTypeValue(ID integer,\r\n\t                            BusinessTypeID integer,\r\n\t                            FaceValue text,\r\n\t                            Unit text,\r\n\t                            Status integer)";

				new Db.AccessODBC().ExecuteSql(sql);
				return true;
			}
			catch
			{
			}
			return false;
		}

		public void dropBusinessTypeValue()
		{
			try
			{
				String sql="drop table BusinessTypeValue";

				new Db.AccessODBC().ExecuteSql(sql);
			}
			catch
			{
			}
		}

		public void initBusinessTypeValue()
		{
			string sMsg = "";
			if (FdtBusinessTypeValue == null) 
			{
				DataTable dt = new Business().getBusinessTypeValue(this._sUserID, this._sSessionID, out sMsg);
				BusinessTypeValue.FdtBusinessTypeValue = dt;
			}  
		}

		private static string ToSqlText(string sValue)
		{
			// Doubles single quotes so text stays inside its SQL literal, e.g. O'Neil becomes
			// O''Neil; null becomes an empty string.
			return sValue == null ? "" : sValue.Replace("'", "''");
		}

		private static string ToSqlNumber(string sValue)
		{
			long lValue;
			// Only whole numbers pass: "007" is written as 7, while "abc" or an empty string
			// throws ArgumentException before any SQL runs.
			if (!long.TryParse(sValue, out lValue))
				throw new ArgumentException("sValue");
			return lValue.ToString();
		}

		public bool doSave(string sID,string sBusinessTypeID, string sFaceValue, string sUnit, int iStatus)
		{
			Db.AccessODBC oAccess = new Db.AccessODBC();
			string sql = "select ID from BusinessTypeValue where ID={0}";
			DataTable dt = oAccess.GetData(string.Format(sql, ToSqlNumber(sID)));

			// An existing row with this ID is updated in place; otherwise a new row is inserted,
			// so repeated saves of one ID never add duplicates.
			if (dt.Rows.Count > 0)
			{
				sql = "Update BusinessTypeValue set BusinessTypeID={1},FaceValue='{2}',Unit='{3}',Status={4}\r\n                            where ID={0}";

				oAccess.ExecuteSql(string.Format(sql, ToSqlNumber(sID), ToSqlNumber(sBusinessTypeID), ToSqlText(sFaceValue), ToSqlText(sUnit), iStatus));
			}
			else
			{
				sql = "Insert into BusinessTypeValue(ID ,BusinessTypeID,FaceValue,Unit,Status) values({0},{1},'{2}','{3}',{4})";

				oAccess.ExecuteSql(string.Format(sql, ToSqlNumber(sID), ToSqlNumber(sBusinessTypeID), ToSqlText(sFaceValue), ToSqlText(sUnit), iStatus));
			}

			return true;
		}

		public bool SaveBusinessTypeValue(string sID,string sBusinessTypeID, string sFaceValue, string sUnit, int iStatus)
		{
			try
			{
				return doSave(sID, sBusinessTypeID, sFaceValue, sUnit, iStatus);
			}
			catch(Exception ex)
			{
				try
				{
					// Any exception from doSave lands here; the table is recreated empty and the
					// save tried once more, so the other rows stored before are lost.
					if (CreateBusinessTypeValueTable())
					{
						return doSave(sID, sBusinessTypeID, sFaceValue, sUnit, iStatus);
					}
					else
					{
						return false;
					}
				}
				catch
				{
				}
				return false;
			}
		}



		public bool DeleteBusinessTypeValue(string sID)
		{
			try
			{
				string sql="Delete from BusinessTypeValue where ID={0}";
				sql=string.Format(sql,ToSqlNumber(sID));

				new Db.AccessODBC().ExecuteSql(sql);

				return true;
			}
			catch(Exception ex)
			{
				// On failure the table is recreated empty and true is returned, since the row can
				// no longer be present.
				if (CreateBusinessTypeValueTable())
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}

		public DataTable GetBusinessTypeValue()
		{
			if (FdtBusinessTypeValue == null)
			{
				initBusinessTypeValue();
			}

			if (FdtBusinessTypeValue != null)
			{
				// Reads the server cache, not the local table, so rows written by
				// SaveBusinessTypeValue are not seen here.
				return initBusinesstype(FdtBusinessTypeValue.Select());

			}

			return initBusinesstype(null);
		}

		public DataTable initBusinesstype(DataRow[] aryDr)
		{
			// Columns are added without a type, so each is a string column and every value is
			// copied through ToString; a null array gives an empty table with the same five
			// columns.
			DataTable dt = new DataTable("BusinessTypeValue");
			dt.Columns.Add("ID");
			dt.Columns.Add("BusinessTypeID");
			dt.Columns.Add("FaceValue");
			dt.Columns.Add("Unit");
			dt.Columns.Add("Status");

			if (aryDr != null)
			{
				for (int i = 0; i < aryDr.Length; i++)
				{
					dt.Rows.Add(aryDr[i]["ID"].ToString(), aryDr[i]["BusinessTypeID"].ToString(), aryDr[i]["FaceValue"].ToString(), aryDr[i]["Unit"].ToString(), aryDr[i]["Status"].ToString());
				}
			}

			return dt;
		}

		public DataTable GetBusinessTypeValue(string sBusinessTypeID)
		{
			if (FdtBusinessTypeValue == null)
			{
				// This overload fills the cache through InitDal, which queries the web service
				// directly, whereas the other overload goes through Business.
				new InitDal(this._sUserID, this._sSessionID).initBusinessTypeValue();
			}

			if (FdtBusinessTypeValue != null)
			{
				return initBusinesstype(FdtBusinessTypeValue.Select(string.Format("BusinessTypeID={0}", sBusinessTypeID)));

			}

			return initBusinesstype(null);
		}
	}
}
