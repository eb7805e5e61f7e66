/*
 * Carries the outcome of an API call as a failure flag, a numeric code and a message, each held in
 * a private field behind a read/write property.
 */
using System.Xml.Serialization;

namespace GardeLin.BFLForShop.Model
{
    /// <summary> 
    /// APIResult 的摘要说明。 
    /// </summary> 
    public class APIResult
    {
        public APIResult()
        {
        }

        /// <summary>
        /// Sets all three values at once; the parameterless constructor leaves Failed false, Code 0
        /// and Message null, which are the field defaults.
        /// </summary>
        public APIResult(bool _Failed, int _Code, string _message)
        {
            failedField = _Failed;
            codeField = _Code;
            messageField = _message;
        }
        private bool failedField;
        private string messageField;
        private int codeField;

        public bool Failed
        {
            get
            {
                return this.failedField;
            }
            set
            {
                this.failedField = value;
            }
        }

        public string Message
        {
            get
            {
                return this.messageField;
            }
            set
            {
                this.messageField = value;
            }
        }

        public int Code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }
    }
}
