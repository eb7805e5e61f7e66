// Stand-in for the product's back-end server, which can't be had here (see the README):
// the object that lives in the ASP.NET AppDomain, where StandInData keeps the state.
using System;
using System.Collections.Specialized;
using System.Text;
using System.Web;

namespace GardeLin.StandIn
{
    /// <summary>
    /// Made by Server in the ASP.NET AppDomain; every request and every test's in-process call runs
    /// here. Calls that only a test may make (balances, paid status) are public methods of this class,
    /// in a file of their own (it is partial); no HTTP or SOAP route reaches them.
    /// </summary>
    public partial class AspHost : MarshalByRefObject
    {
        public override object InitializeLifetimeService()
        {
            return null;
        }

        /// <summary>
        /// Answers one request: paths under /WebService/ go to the .asmx, the rest to WebShops.
        /// </summary>
        public byte[] Process(string sMethod, string sUrl, NameValueCollection oHeaders, byte[] aryBody, out int iStatus, out NameValueCollection oResponseHeaders)
        {
            Uri oUrl = new Uri(sUrl);
            oResponseHeaders = new NameValueCollection();
            if (oUrl.AbsolutePath.StartsWith("/WebService/", StringComparison.OrdinalIgnoreCase))
            {
                WorkerRequest oRequest = new WorkerRequest(sMethod, oUrl, oHeaders, aryBody);
                oRequest.Run();
                iStatus = oRequest.FiStatus;
                oResponseHeaders.Add(oRequest.FoHeaders);
                return oRequest.FoBody.ToArray();
            }
            string sContentType;
            byte[] aryResponse;
            if (!WebShops.Handle(sMethod, oUrl, oHeaders, aryBody, out iStatus, out sContentType, out aryResponse))
            {
                iStatus = 404;
                sContentType = "text/plain";
                aryResponse = Encoding.UTF8.GetBytes("no stand-in answers " + sUrl);
            }
            oResponseHeaders.Add("Content-Type", sContentType ?? "text/plain");
            return aryResponse ?? new byte[0];
        }
    }
}
