// Stand-in for the product's back-end server (its update service), which can't be had here (see the README):
// placeholder of Update.asmx until its web methods are written.
using System.Web.Services;

namespace GardeLin.StandIn
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class Update : WebService
    {
        [WebMethod]
        public string Ping(string a)
        {
            lock (StandInData.Db)
            {
                System.Data.DataTable dt = StandInData.Table("Ping", "Text");
                dt.Rows.Add(a);
                return a + " " + dt.Rows.Count;
            }
        }
    }
}
