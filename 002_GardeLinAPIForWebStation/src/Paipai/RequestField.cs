/*
 * Represents one key/value request parameter, optionally flagged as a file field, and orders
 * parameters by key. CompareTo uses the culture-sensitive string.Compare on Key, so sorting places
 * null keys first and the rest in culture order. Passing a null other throws.
 */
using System;

namespace GardeLin.APIForWebStation.Paipai
{
    /// <summary>
    /// 请求参数字段
    /// </summary>
    public sealed class RequestField : IComparable<RequestField>
    {
        private string _key;
        private object _value;
        private bool _isFileField;

        public RequestField() { }

        public RequestField(string key, object value)
        {
            _key = key;
            _value = value;
        }

        public bool IsFileField
        {
            get { return _isFileField; }
            set { _isFileField = value; }
        }

        /// <summary>
        /// 请求参数
        /// </summary>
        public object Value
        {
            get { return _value; }
            set { _value = value; }
        }

        /// <summary>
        /// 请求参数名称
        /// </summary>
        public string Key
        {
            get { return _key; }
            set { _key = value; }
        }

    
        public int CompareTo(RequestField other)
        {
            return string.Compare(Key, other.Key);
        }
    }
}
