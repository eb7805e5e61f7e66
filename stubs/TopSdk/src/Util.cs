// Stand-in for the Taobao TOP SDK (namespace Top.Api.Util), which no registry serves.
// Written from its callers in 002_GardeLinAPIForWebStation/src/Taobao/Shop.cs; it holds only
// what 002 uses (FileItem) and the signing/formatting helpers DefaultTopClient needs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;

namespace Top.Api.Util
{
    /// <summary>
    /// A file uploaded with a request (e.g. the proof image of taobao.refund.refuse).
    /// </summary>
    public class FileItem
    {
        private readonly string _fileName;
        private readonly byte[] _content;

        public FileItem(string fileName, byte[] content)
        {
            this._fileName = fileName;
            this._content = content;
        }

        internal string FileName
        {
            get { return this._fileName; }
        }

        internal byte[] Content
        {
            get { return this._content; }
        }

        internal string MimeType
        {
            get { return "application/octet-stream"; }
        }
    }

    /// <summary>
    /// TOP's signing and value formats.
    /// </summary>
    internal static class TopUtils
    {
        /// <summary>
        /// md5 sign: secret + key1 + value1 + key2 + value2 … (keys in ordinal order, empty
        /// values left out) + secret, UTF-8, upper-case hex.
        /// </summary>
        public static string SignTopRequest(IDictionary<string, string> parameters, string secret)
        {
            SortedDictionary<string, string> sorted = new SortedDictionary<string, string>(parameters, StringComparer.Ordinal);
            StringBuilder query = new StringBuilder(secret);
            foreach (KeyValuePair<string, string> p in sorted)
            {
                if (p.Key == "sign" || String.IsNullOrEmpty(p.Key) || String.IsNullOrEmpty(p.Value))
                    continue;
                query.Append(p.Key).Append(p.Value);
            }
            query.Append(secret);

            using (MD5 md5 = MD5.Create())
            {
                byte[] bytes = md5.ComputeHash(Encoding.UTF8.GetBytes(query.ToString()));
                StringBuilder result = new StringBuilder(bytes.Length * 2);
                foreach (byte b in bytes)
                    result.Append(b.ToString("X2"));
                return result.ToString();
            }
        }

        /// <summary>TOP's date format: yyyy-MM-dd HH:mm:ss</summary>
        public static string FormatDateTime(DateTime value)
        {
            return value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// Request parameters; unset (null) values are left out.
    /// </summary>
    internal class TopDictionary : Dictionary<string, string>
    {
        public void Add(string key, object value)
        {
            if (value == null)
                return;
            string text;
            if (value is DateTime)
                text = TopUtils.FormatDateTime((DateTime)value);
            else if (value is bool)
                text = ((bool)value) ? "true" : "false";
            else
                text = Convert.ToString(value, CultureInfo.InvariantCulture);
            if (!String.IsNullOrEmpty(text))
                base[key] = text;
        }
    }
}
