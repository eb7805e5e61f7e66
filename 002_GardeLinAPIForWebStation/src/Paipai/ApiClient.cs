using System;
using System.Text;
using System.Net;
using System.IO;
using System.Collections.Generic;

namespace GardeLin.APIForWebStation.Paipai
{
    /// <summary>
    /// Provide methods to call API.
    /// </summary>
    public sealed class ApiClient
    {
        /// <summary>
        /// Initialize a new instance of <see cref="ApiClient"/>.
        /// </summary>
        public ApiClient()
        {
            this._requestArgs = new List<RequestField>();
        }

        /// <summary>
        /// Initialize a new instance of <see cref="ApiClient"/>.
        /// </summary>
        /// <param name="spid">The shop ID.</param>
        /// <param name="key">The sign key.</param>
        /// <param name="uid">The Paipai account ID.</param>
        /// <param name="token">The Paipai developer token.</param>
        public ApiClient(string spid, string key, int uid, string token)
            : this()
        {
            this._spid = spid;
            this._key = key;
            this._uid = uid;
            this._token = token;
        }

        /// <summary>
        /// Gets or sets Paipai developer token.
        /// </summary>
        public string Token
        {
            get { return this._token; }
            set { this._token = value; }
        }

        /// <summary>
        /// Gets or sets Paipai developer account ID.
        /// </summary>
        public int UID
        {
            get { return this._uid; }
            set { this._uid = value; }
        }

        /// <summary>
        /// Gets or sets Paipai developer sign key.
        /// </summary>
        public string Key
        {
            get { return this._key; }
            set { this._key = value; }
        }

        /// <summary>
        /// Gets or sets Paipai shop ID.
        /// </summary>
        public string SPID
        {
            get { return this._spid; }
            set { this._spid = value; }
        }

        /// <summary>
        /// Clear argument for the next invocation.
        /// </summary>
        public void ClearArguments()
        {
            this._requestArgs.Clear();
            this._post = false;
        }

        /// <summary>
        /// Add argument to the invocation.
        /// </summary>
        public void AddArgument(string key, object value)
        {
            if (value == null)
                return;

            // The first byte[] value switches the client to POST mode until ClearArguments is
            // called.
            if (!this._post && value.GetType() == typeof(byte[]))
                this._post = true;

            // Dates are sent as "yyyy-MM-dd HH:mm:ss" text, so the value in the query string and
            // in the sign string is the same.
            if (value is DateTime)
                value = ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss");

            this._requestArgs.Add(new RequestField(key, value));
        }

        private string _spid;
        private string _key;
        private int _uid;
        private string _token;

        private List<RequestField> _requestArgs;
        private bool _post;

        /// <summary>
        /// Invoke an api with signed parameter.
        /// </summary>
        public void Invoke(string url, bool sign)
        {
            // In POST mode nothing is sent and the response stream keeps its previous value, which
            // may be null on a new client.
            if (this._post)
                return;

            CookieContainer cookieJar = new CookieContainer();
            // The cookie collection comes from a new, empty container, so no cookies carry over
            // between calls.
            CookieCollection cookies = cookieJar.GetCookies(new Uri(url));
            this._response = Http.HttpRequest("get", this.GetHttpGetUrl(url, sign), null, null, cookies).GetResponseStream();
        }

        /// <summary>
        /// Invoke an api.
        /// </summary>
        public void Invoke(string url)
        {
            this.Invoke(url, false);
        }
        private Stream _response;

        /// <summary>
        /// Get the response stream.
        /// </summary>
        public Stream GetResponseStream()
        {
            return this._response;
        }

        /// <summary>
        /// Get the response in string format with default encoding.
        /// </summary>
        public string GetResponseContent()
        {
            // Encoding.Default is the machine's ANSI code page, so the decoded text depends on the
            // system locale.
            return this.GetResponseContent(Encoding.Default);
        }

        /// <summary>
        /// Get the response in string format with specified encoding.
        /// </summary>
        public string GetResponseContent(Encoding encode)
        {
            // Disposing the reader closes the response stream, so the content can be read only
            // once per Invoke.
            using (StreamReader reader = new StreamReader(this._response, encode))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// Get string whitch connect with key_values.
        /// </summary>
        private string GetHttpGetUrl(string url, bool sign)
        {
            StringBuilder stringBuilder = new StringBuilder(url);
            int i = 0;

            foreach (RequestField item in this._requestArgs)
            {
                // This checks the RequestField type, not the type of its value, so the branch is
                // never taken and every argument goes into the URL.
                if (item.GetType() == typeof(byte[]))
                {
                    item.IsFileField = true;
                    continue;
                }
                else
                    stringBuilder.Append(i == 0 ? '?' : '&');
                stringBuilder.Append(item.Key);
                stringBuilder.Append('=');
                // Values are URL encoded.
                stringBuilder.Append(Uri.EscapeDataString(Convert.ToString(item.Value)));
                i++;
            }
            if (sign)
            {
                // When there are no other arguments, the sign becomes the first query parameter.
                stringBuilder.Append(i == 0 ? '?' : '&');
                stringBuilder.Append("sign=");
                stringBuilder.Append(this.GetSign(url));
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Get sign string.
        /// </summary>
        private string GetSign(string url)
        {
            int index = url.IndexOf(".COM", StringComparison.InvariantCultureIgnoreCase);

            // Adding 4 skips ".COM" and adding 1 skips the following '/'. If ".COM" is missing,
            // IndexOf returns -1 and the path starts at index 4.
            index += 4 + 1;
            string reslut = url.Substring(index);
            reslut = reslut.Substring(0, reslut.Length - 6);
            reslut = reslut.Replace('/', '.');


            // Sorting happens after GetHttpGetUrl has built the query string, so the URL keeps
            // insertion order while the sign uses sorted order. The sort relies on RequestField's
            // comparison.
            this._requestArgs.Sort();

            StringBuilder stringBuilder = new StringBuilder(reslut);
            foreach (RequestField item in this._requestArgs)
            {
                if (item.GetType() == typeof(byte[]))
                    continue;

                stringBuilder.Append(item.Key);
                stringBuilder.Append(item.Value);
            }
            // The secret key is appended last. The hex MD5 digest is lowercased because
            // BitConverter produces uppercase.
            stringBuilder.Append(this._key);
            return this.ToMD5(stringBuilder.ToString()).ToLower();
        }

        /// <summary>
        /// Convert string to MD5 format.
        /// </summary>
        private string ToMD5(string input)
        {
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }
            // The sign is hashed over UTF-8 bytes, while responses are read with other encodings.
            byte[] buffer = new UTF8Encoding().GetBytes(input);
            byte[] buffer2 = ((System.Security.Cryptography.HashAlgorithm)System.Security.Cryptography.CryptoConfig.CreateFromName("MD5")).ComputeHash(buffer);
            return BitConverter.ToString(buffer2).Replace("-", string.Empty);
        }
    }
}
