// Stand-in for the Taobao TOP SDK (namespace Top.Api), which no registry serves.
// Written from its callers in 002_GardeLinAPIForWebStation/src/Taobao/Shop.cs; it holds only
// what 002 uses. DefaultTopClient sends one HTTP POST per request to the TOP gateway (or to
// TOP_GATEWAY_URL when that environment variable is set) and reads the XML answer.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Top.Api.Util;

namespace Top.Api
{
    /// <summary>
    /// A TOP API call: its method name and the parameters that are set.
    /// </summary>
    public interface ITopRequest<T> where T : TopResponse
    {
        /// <summary>TOP method name, e.g. taobao.trades.sold.get</summary>
        string GetApiName();

        /// <summary>Text parameters that are set (unset ones are left out)</summary>
        IDictionary<string, string> GetParameters();
    }

    /// <summary>
    /// A TOP API call that also uploads files (sent as multipart/form-data).
    /// </summary>
    public interface ITopUploadRequest<T> : ITopRequest<T> where T : TopResponse
    {
        IDictionary<string, FileItem> GetFileParameters();
    }

    /// <summary>
    /// Base of every answer. An &lt;error_response&gt; answer fills the error members.
    /// </summary>
    public abstract class TopResponse
    {
        /// <summary>&lt;code&gt; of an error answer</summary>
        [XmlIgnore]
        public string ErrorCode { get; set; }

        /// <summary>&lt;msg&gt; of an error answer</summary>
        [XmlIgnore]
        public string ErrMsg { get; set; }

        /// <summary>&lt;sub_code&gt; of an error answer</summary>
        [XmlIgnore]
        public string SubErrCode { get; set; }

        /// <summary>&lt;sub_msg&gt; of an error answer</summary>
        [XmlIgnore]
        public string SubErrMsg { get; set; }

        /// <summary>The raw answer text</summary>
        [XmlIgnore]
        public string Body { get; set; }

        /// <summary>True when the gateway answered with an error</summary>
        [XmlIgnore]
        public bool IsError
        {
            get { return !String.IsNullOrEmpty(this.ErrorCode); }
        }
    }

    /// <summary>
    /// TOP client.
    /// </summary>
    public interface ITopClient
    {
        T Execute<T>(ITopRequest<T> request) where T : TopResponse;

        T Execute<T>(ITopRequest<T> request, string session) where T : TopResponse;
    }

    /// <summary>
    /// TOP client over HTTP POST, format=xml, v=2.0, sign_method=md5.
    /// </summary>
    public class DefaultTopClient : ITopClient
    {
        private readonly string _serverUrl;
        private readonly string _appKey;
        private readonly string _appSecret;

        public DefaultTopClient(string serverUrl, string appKey, string appSecret)
        {
            // The callers fix the gateway URL; TOP_GATEWAY_URL points them at a stand-in gateway.
            string env = Environment.GetEnvironmentVariable("TOP_GATEWAY_URL");
            this._serverUrl = String.IsNullOrEmpty(env) ? serverUrl : env;
            this._appKey = appKey;
            this._appSecret = appSecret;
        }

        public T Execute<T>(ITopRequest<T> request) where T : TopResponse
        {
            return this.Execute<T>(request, null);
        }

        public T Execute<T>(ITopRequest<T> request, string session) where T : TopResponse
        {
            SortedDictionary<string, string> parameters = new SortedDictionary<string, string>(StringComparer.Ordinal);
            IDictionary<string, string> own = request.GetParameters();
            if (own != null)
                foreach (KeyValuePair<string, string> p in own)
                    if (!String.IsNullOrEmpty(p.Value))
                        parameters[p.Key] = p.Value;
            parameters["method"] = request.GetApiName();
            parameters["app_key"] = this._appKey;
            parameters["timestamp"] = TopUtils.FormatDateTime(DateTime.Now);
            parameters["format"] = "xml";
            parameters["v"] = "2.0";
            parameters["sign_method"] = "md5";
            if (!String.IsNullOrEmpty(session))
                parameters["session"] = session;
            parameters["sign"] = TopUtils.SignTopRequest(parameters, this._appSecret);

            IDictionary<string, FileItem> files = null;
            ITopUploadRequest<T> upload = request as ITopUploadRequest<T>;
            if (upload != null)
                files = upload.GetFileParameters();

            string body = (files != null && files.Count > 0)
                ? WebUtils.DoPostMultipart(this._serverUrl, parameters, files)
                : WebUtils.DoPost(this._serverUrl, parameters);
            return Parse<T>(body);
        }

        private static T Parse<T>(string body) where T : TopResponse
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(body);
            XmlElement root = doc.DocumentElement;
            T res;
            if (root.Name == "error_response")
            {
                res = Activator.CreateInstance<T>();
                res.ErrorCode = Text(root, "code");
                res.ErrMsg = Text(root, "msg");
                res.SubErrCode = Text(root, "sub_code");
                res.SubErrMsg = Text(root, "sub_msg");
                // An error answer always counts as an error, even without a code.
                if (String.IsNullOrEmpty(res.ErrorCode))
                    res.ErrorCode = "error_response";
            }
            else
            {
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                using (StringReader reader = new StringReader(body))
                    res = (T)serializer.Deserialize(reader);
            }
            res.Body = body;
            return res;
        }

        private static string Text(XmlElement parent, string name)
        {
            XmlNode node = parent.SelectSingleNode(name);
            return node == null ? null : node.InnerText;
        }
    }

    /// <summary>
    /// The HTTP side of DefaultTopClient.
    /// </summary>
    internal static class WebUtils
    {
        private const int TimeoutMilliseconds = 100000;

        public static string DoPost(string url, IDictionary<string, string> parameters)
        {
            StringBuilder form = new StringBuilder();
            foreach (KeyValuePair<string, string> p in parameters)
            {
                if (form.Length > 0)
                    form.Append('&');
                form.Append(Uri.EscapeDataString(p.Key)).Append('=').Append(Uri.EscapeDataString(p.Value));
            }
            byte[] data = Encoding.UTF8.GetBytes(form.ToString());
            return Send(url, "application/x-www-form-urlencoded;charset=utf-8", data);
        }

        public static string DoPostMultipart(string url, IDictionary<string, string> parameters, IDictionary<string, FileItem> files)
        {
            string boundary = "----TopBoundary" + DateTime.Now.Ticks.ToString("x");
            MemoryStream stream = new MemoryStream();
            foreach (KeyValuePair<string, string> p in parameters)
            {
                Write(stream, "--" + boundary + "\r\n");
                Write(stream, "Content-Disposition: form-data; name=\"" + p.Key + "\"\r\n");
                Write(stream, "Content-Type: text/plain; charset=utf-8\r\n\r\n");
                Write(stream, p.Value + "\r\n");
            }
            foreach (KeyValuePair<string, FileItem> f in files)
            {
                if (f.Value == null)
                    continue;
                Write(stream, "--" + boundary + "\r\n");
                Write(stream, "Content-Disposition: form-data; name=\"" + f.Key + "\"; filename=\"" + f.Value.FileName + "\"\r\n");
                Write(stream, "Content-Type: " + f.Value.MimeType + "\r\n\r\n");
                byte[] content = f.Value.Content ?? new byte[0];
                stream.Write(content, 0, content.Length);
                Write(stream, "\r\n");
            }
            Write(stream, "--" + boundary + "--\r\n");
            return Send(url, "multipart/form-data; charset=utf-8; boundary=" + boundary, stream.ToArray());
        }

        private static void Write(Stream stream, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }

        private static string Send(string url, string contentType, byte[] data)
        {
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
            req.Method = "POST";
            req.ContentType = contentType;
            req.Timeout = TimeoutMilliseconds;
            req.KeepAlive = false;
            req.ContentLength = data.Length;
            using (Stream reqStream = req.GetRequestStream())
                reqStream.Write(data, 0, data.Length);

            HttpWebResponse rsp;
            try
            {
                rsp = (HttpWebResponse)req.GetResponse();
            }
            catch (WebException e)
            {
                // A gateway may answer an error_response with a non-200 status; read it anyway.
                rsp = e.Response as HttpWebResponse;
                if (rsp == null)
                    throw;
            }
            using (rsp)
            using (StreamReader reader = new StreamReader(rsp.GetResponseStream(), GetEncoding(rsp.ContentType)))
                return reader.ReadToEnd();
        }

        private static Encoding GetEncoding(string contentType)
        {
            // UTF-8 unless the answer's Content-Type names another charset.
            if (!String.IsNullOrEmpty(contentType))
            {
                foreach (string part in contentType.Split(';'))
                {
                    string item = part.Trim();
                    if (item.StartsWith("charset=", StringComparison.OrdinalIgnoreCase))
                    {
                        try { return Encoding.GetEncoding(item.Substring(8).Trim('"', ' ')); }
                        catch (ArgumentException) { }
                    }
                }
            }
            return Encoding.UTF8;
        }
    }
}
