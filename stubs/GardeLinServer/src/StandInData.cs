// Stand-in for the product's back-end server, which can't be had here (see the README):
// its in-memory state, seeded from seed.xml beside the exe.
using System;
using System.Data;
using System.IO;

namespace GardeLin.StandIn
{
    public static class StandInData
    {
        private static DataSet _oDb;

        /// <summary>
        /// The stand-in's tables, read once from seed.xml (one element per row; every column a
        /// string). Lock on Db while reading or changing rows.
        /// </summary>
        public static DataSet Db
        {
            get
            {
                lock (typeof(StandInData))
                {
                    if (_oDb == null)
                    {
                        _oDb = new DataSet("seed");
                        _oDb.ReadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.xml"), XmlReadMode.InferSchema);
                    }
                    return _oDb;
                }
            }
        }

        /// <summary>
        /// The table of that name; made with the given columns (strings) when the seed has no row of it.
        /// </summary>
        public static DataTable Table(string sName, params string[] sColumns)
        {
            lock (Db)
            {
                DataTable dt = Db.Tables[sName] ?? Db.Tables.Add(sName);
                foreach (string sColumn in sColumns)
                {
                    if (!dt.Columns.Contains(sColumn))
                    {
                        dt.Columns.Add(sColumn, typeof(string));
                    }
                }
                return dt;
            }
        }
    }
}
