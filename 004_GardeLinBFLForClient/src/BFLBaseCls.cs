/*
 * Holds the web service proxy that the derived client classes call, either built here against
 * ServiceForClient.asmx or supplied by the caller.
 */
using System.Net;
using GardeLin.BFLForClient.GardeLinService;

namespace GardeLin.BFLForClient
{
    public class BFLBaseCls
    {
        private string _sUrl;
        public Service FoWebService;

        public string FsUrl
        {
            get
            {
                return _sUrl;
            }
            set
            {
                _sUrl = value;
            }
        }

        public BFLBaseCls()
        {
            FsUrl = Common.getWebServiceRootURL() + "ServiceForClient.asmx";
            // Turns off the Expect: 100-continue header for every request in the process, not only
            // for this proxy.
            ServicePointManager.Expect100Continue = false;
            FoWebService = new Service();
            FoWebService.Url = FsUrl;
        }

        public BFLBaseCls(Service oWebService)
        {
            FoWebService = oWebService;
        }
    }
}
