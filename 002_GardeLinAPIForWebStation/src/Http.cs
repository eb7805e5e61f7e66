/*
 * Issues simple synchronous HTTP requests and returns either the response or its body stream. Get
 * and both Post overloads pass through HttpRequest with no content type or cookies. A GET appends
 * parameters to the URL after '?', while a POST sends them as an ASCII body, typed as
 * form-urlencoded unless another content type is given. The caller owns the returned stream or
 * response and must dispose it to release the connection.
 */
using System.Text;

using System.IO;
using System.Net;

namespace GardeLin.APIForWebStation
{
    /// <summary>
    /// 访问http的简易类
    /// </summary>
    public sealed class Http
    {
        public Http()
        {
        }

        /// <summary>
        /// Passes null parameters, so the URL is requested exactly as given.
        /// </summary>
        public static Stream Get(string url)
        {
            return HttpRequest("GET", url, null, null, null).GetResponseStream();
        }

        public static Stream Post(string url, string parameters)
        {
            return HttpRequest("POST", url, null, parameters, null).GetResponseStream();
        }

        public static Stream Post(string url)
        {
            return HttpRequest("POST", url, null, null, null).GetResponseStream();
        }

        /// <summary>
        /// Any method string other than exactly 'POST' is sent as a GET; the comparison is
        /// case-sensitive, so 'post' becomes a GET with the parameters in the query.
        /// </summary>
        public static HttpWebResponse HttpRequest(string method,
            string url, string reqContentType, string parameters,
            CookieCollection cookies)
        {
            bool isPost = method == "POST";
            string methodUrl = url;
            HttpWebRequest request = null;
            if (!isPost)
            {
                if (!string.IsNullOrEmpty(parameters))
                {
                    methodUrl += "?" + parameters;
                }
                request = (HttpWebRequest)WebRequest.Create(methodUrl);
                request.Method = "GET";
            }
            else
            {
                request = (HttpWebRequest)WebRequest.Create(methodUrl);
                if (string.IsNullOrEmpty(reqContentType))
                {
                    request.ContentType = "application/x-www-form-urlencoded";
                }
                else
                {
                    request.ContentType = reqContentType;
                }
                request.Method = "POST";
            }

            if (cookies != null)
            {
                request.CookieContainer = new CookieContainer();
                request.CookieContainer.Add(cookies);
            }

            // The cookies go in before the body is opened, as that sends the headers.
            if (isPost && !string.IsNullOrEmpty(parameters))
            {
                // ASCII encoding turns any non-ASCII character into '?', so parameters must
                // already be percent-encoded. ContentLength is the byte count, which equals the
                // character count here.
                byte[] data = Encoding.ASCII.GetBytes(parameters);
                request.ContentLength = data.Length;
                //发送POST数据
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(data, 0, data.Length);
                }
            }

            // GetResponse throws WebException for error status codes, so callers get an exception
            // rather than a non-success response.
            WebResponse response = request.GetResponse();
            return (HttpWebResponse)response;
        }
    }
}
