// Stand-in for the product's back-end server, which can't be had here (see the README):
// one HTTP request handed to ASP.NET in its AppDomain, the answer kept in memory.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace GardeLin.StandIn
{
    internal class WorkerRequest : SimpleWorkerRequest
    {
        private readonly string _sMethod;
        private readonly Uri _oUrl;
        private readonly NameValueCollection _oHeaders;
        private readonly byte[] _aryBody;
        private readonly string _sFilePath;
        private readonly ManualResetEvent _oDone = new ManualResetEvent(false);

        public int FiStatus = 200;
        public readonly NameValueCollection FoHeaders = new NameValueCollection();
        public readonly MemoryStream FoBody = new MemoryStream();

        public WorkerRequest(string sMethod, Uri oUrl, NameValueCollection oHeaders, byte[] aryBody)
            : base("", oUrl.Query.TrimStart('?'), TextWriter.Null)
        {
            // SimpleWorkerRequest takes pages of the app's root only: the path is split here instead.
            string sPath = Uri.UnescapeDataString(oUrl.AbsolutePath);
            int i = sPath.IndexOf(".asmx", StringComparison.OrdinalIgnoreCase);
            _sFilePath = i < 0 ? sPath : sPath.Substring(0, i + 5);
            _sMethod = sMethod;
            _oUrl = oUrl;
            _oHeaders = oHeaders;
            _aryBody = aryBody ?? new byte[0];
        }

        /// <summary>Hands the request to ASP.NET and waits until it has answered.</summary>
        public void Run()
        {
            HttpRuntime.ProcessRequest(this);
            if (!_oDone.WaitOne(TimeSpan.FromMinutes(2)))
            {
                throw new TimeoutException("ASP.NET gave no answer to " + _oUrl);
            }
        }

        #region request
        /// <summary>
        /// SimpleWorkerRequest itself always reports GET and supplies no request body. These
        /// overrides pass on the client's method and the preloaded body.
        /// </summary>
        public override string GetHttpVerbName() { return _sMethod; }
        public override string GetRawUrl() { return _oUrl.PathAndQuery; }
        public override string GetUriPath() { return Uri.UnescapeDataString(_oUrl.AbsolutePath); }
        public override string GetFilePath() { return _sFilePath; }
        public override string GetPathInfo() { return GetUriPath().Substring(_sFilePath.Length); }
        public override string GetFilePathTranslated() { return MapPath(_sFilePath); }
        public override string GetServerName() { return _oUrl.Host; }
        public override int GetLocalPort() { return _oUrl.Port; }
        public override string GetKnownRequestHeader(int index) { return _oHeaders[GetKnownRequestHeaderName(index)]; }
        public override string GetUnknownRequestHeader(string name) { return _oHeaders[name]; }

        public override string[][] GetUnknownRequestHeaders()
        {
            List<string[]> lst = new List<string[]>();
            foreach (string sName in _oHeaders.AllKeys)
            {
                if (GetKnownRequestHeaderIndex(sName) < 0)
                {
                    lst.Add(new string[] { sName, _oHeaders[sName] });
                }
            }
            return lst.ToArray();
        }

        public override byte[] GetPreloadedEntityBody() { return _aryBody; }
        public override int GetPreloadedEntityBodyLength() { return _aryBody.Length; }
        public override int GetTotalEntityBodyLength() { return _aryBody.Length; }
        public override bool IsEntireEntityBodyIsPreloaded() { return true; }
        public override int ReadEntityBody(byte[] buffer, int size) { return 0; }
        #endregion

        #region response
        /// <summary>
        /// SimpleWorkerRequest drops the status and response headers. Here they are kept for the
        /// caller.
        /// </summary>
        public override void SendStatus(int statusCode, string statusDescription) { FiStatus = statusCode; }
        public override void SendKnownResponseHeader(int index, string value) { FoHeaders.Add(GetKnownResponseHeaderName(index), value); }
        public override void SendUnknownResponseHeader(string name, string value) { FoHeaders.Add(name, value); }
        public override void SendResponseFromMemory(byte[] data, int length) { FoBody.Write(data, 0, length); }
        public override void FlushResponse(bool finalFlush) { }
        public override void EndOfRequest() { _oDone.Set(); }
        #endregion
    }
}
