// Stand-in for the web shops (Taobao's TOP gateway, PaiPai's API and pages), which can't be had
// here (see the README): placeholder until they are written.
using System;
using System.Collections.Specialized;

namespace GardeLin.StandIn
{
    public static partial class WebShops
    {
        /// <summary>
        /// Answers one request that is not for /WebService/ (oUrl is the full URL the client asked
        /// for, also through the proxy); false when no web shop knows it (404).
        /// </summary>
        public static bool Handle(string sMethod, Uri oUrl, NameValueCollection oHeaders, byte[] aryBody, out int iStatus, out string sContentType, out byte[] aryResponse)
        {
            iStatus = 404;
            sContentType = null;
            aryResponse = null;
            return false;
        }
    }
}
