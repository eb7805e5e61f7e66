// Stand-in for the product's update server, which can't be had here (see the README):
// Update.asmx answers the client's update check from the Clt_Updates rows of seed.xml
// (Version, Files: the URLs of the version's files, separated by ';').
using System;
using System.Data;
using System.Web.Services;
using GardeLin.BFLForClient.GardeLinUpdate;

namespace GardeLin.StandIn
{
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(Name = "UpdateSoap", Namespace = "http://tempuri.org/")]
    public class Update : WebService
    {
        /// <summary>
        /// The newest version the seed names that is newer than sVersion (any, when sVersion is
        /// empty), with its files; null when there is none.
        /// </summary>
        [WebMethod]
        public Clt_UpdatesEntity GetUpdates(int iUserID, string sVersion, out APIResult result)
        {
            result = new APIResult();
            result.Message = "";
            lock (StandInData.Db)
            {
                DataRow drNewest = null;
                foreach (DataRow dr in StandInData.Table("Clt_Updates", "Version", "Files").Rows)
                {
                    string s = dr["Version"].ToString();
                    if (IsNewer(s, sVersion) && (drNewest == null || IsNewer(s, drNewest["Version"].ToString())))
                    {
                        drNewest = dr;
                    }
                }
                if (drNewest == null)
                {
                    return null;
                }
                Clt_UpdatesEntity o = new Clt_UpdatesEntity();
                o.Version = drNewest["Version"].ToString();
                o.Files = drNewest["Files"].ToString().Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                return o;
            }
        }

        private static bool IsNewer(string sVersion, string sThan)
        {
            Version oVersion, oThan;
            if (string.IsNullOrEmpty(sVersion))
            {
                return false;
            }
            if (string.IsNullOrEmpty(sThan))
            {
                return true;
            }
            return Version.TryParse(sVersion, out oVersion) && Version.TryParse(sThan, out oThan)
                ? oVersion > oThan : string.CompareOrdinal(sVersion, sThan) > 0;
        }
    }
}
