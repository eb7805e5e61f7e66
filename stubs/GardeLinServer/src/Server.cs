// Stand-in for the product's back-end server, which can't be had here (see the README):
// the HttpListener in the caller's AppDomain that hands each request to the ASP.NET AppDomain.
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Web.Hosting;

namespace GardeLin.StandIn
{
    public static class Server
    {
        private static HttpListener _oListener;
        private static AspHost _oHost;

        /// <summary>
        /// The object in the ASP.NET AppDomain (made on first use, kept across Stop/Start): the
        /// state's home, and where a test's own in-process calls go.
        /// </summary>
        public static AspHost Host
        {
            get
            {
                lock (typeof(Server))
                {
                    if (_oHost == null)
                    {
                        // The app root is the folder of this assembly (not its shadow copy): WebService/*.asmx,
                        // seed.xml, and bin/ (the build fills it; filled here when another project's output holds this one).
                        string sRoot = Path.GetDirectoryName(new Uri(typeof(Server).Assembly.CodeBase).LocalPath);
                        string sBin = Path.Combine(sRoot, "bin");
                        Directory.CreateDirectory(sBin);
                        foreach (string sFile in Directory.GetFiles(sRoot))
                        {
                            string sTarget = Path.Combine(sBin, Path.GetFileNameWithoutExtension(sFile) + ".dll");
                            bool bolOwn = sFile == Path.Combine(sRoot, Path.GetFileName(typeof(Server).Assembly.CodeBase));
                            if ((bolOwn || sFile.EndsWith(".dll")) && File.GetLastWriteTimeUtc(sFile) > File.GetLastWriteTimeUtc(sTarget))
                            {
                                File.Copy(sFile, sTarget, true);
                            }
                        }
                        _oHost = (AspHost)ApplicationHost.CreateApplicationHost(typeof(AspHost), "/", sRoot);
                    }
                    return _oHost;
                }
            }
        }

        /// <summary>Listens on every local address at the port; returns once listening (again: no-op).</summary>
        public static void Start(int iPort)
        {
            lock (typeof(Server))
            {
                if (_oListener != null)
                {
                    return;
                }
                AspHost oHost = Host;
                HttpListener oListener = new HttpListener();
                oListener.Prefixes.Add("http://*:" + iPort + "/");
                oListener.Start();
                _oListener = oListener;
                Thread oThread = new Thread(() => Listen(oListener, oHost, iPort));
                oThread.IsBackground = true;
                oThread.Start();
            }
        }

        /// <summary>Stops listening and frees the port; the ASP.NET AppDomain and its state stay.</summary>
        public static void Stop()
        {
            lock (typeof(Server))
            {
                if (_oListener != null)
                {
                    _oListener.Close();
                    _oListener = null;
                }
            }
        }

        private static void Listen(HttpListener oListener, AspHost oHost, int iPort)
        {
            while (oListener.IsListening)
            {
                HttpListenerContext oContext;
                try
                {
                    oContext = oListener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                Thread oThread = new Thread(() => Answer(oContext, oHost, iPort));
                oThread.IsBackground = true;
                oThread.Start();
            }
        }

        private static void Answer(HttpListenerContext oContext, AspHost oHost, int iPort)
        {
            HttpListenerRequest oRequest = oContext.Request;
            HttpListenerResponse oResponse = oContext.Response;
            try
            {
                // Through a proxy the request line holds the absolute URL; else the Host header names the host.
                string sUrl = oRequest.RawUrl;
                if (!sUrl.StartsWith("http://", StringComparison.OrdinalIgnoreCase) && !sUrl.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
                {
                    sUrl = "http://" + (oRequest.Headers["Host"] ?? "localhost:" + iPort) + sUrl;
                }
                MemoryStream oBody = new MemoryStream();
                oRequest.InputStream.CopyTo(oBody);
                int iStatus;
                NameValueCollection oHeaders;
                byte[] aryResponse;
                try
                {
                    aryResponse = oHost.Process(oRequest.HttpMethod, sUrl, new NameValueCollection(oRequest.Headers), oBody.ToArray(), out iStatus, out oHeaders);
                }
                catch (Exception e)
                {
                    iStatus = 500;
                    oHeaders = new NameValueCollection();
                    oHeaders.Add("Content-Type", "text/plain; charset=utf-8");
                    aryResponse = Encoding.UTF8.GetBytes(e.ToString());
                }
                oResponse.StatusCode = iStatus;
                foreach (string sName in oHeaders.AllKeys)
                {
                    switch (sName.ToLowerInvariant())
                    {
                        case "content-type":
                            oResponse.ContentType = oHeaders[sName];
                            break;
                        case "content-length":
                        case "transfer-encoding":
                        case "connection":
                        case "keep-alive":
                        case "date":
                        case "server":
                            break;
                        default:
                            oResponse.AddHeader(sName, oHeaders[sName]);
                            break;
                    }
                }
                oResponse.ContentLength64 = aryResponse.Length;
                oResponse.OutputStream.Write(aryResponse, 0, aryResponse.Length);
                oResponse.Close();
            }
            catch (Exception)
            {
                oResponse.Abort();
            }
        }
    }
}
