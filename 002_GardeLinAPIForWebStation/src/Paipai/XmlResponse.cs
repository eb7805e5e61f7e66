using System;
using System.IO;
using System.Data;

namespace GardeLin.APIForWebStation.Paipai
{
    /// <summary>
    /// Represent the response of API with XML format.
    /// </summary>
    public class XmlResponse
    {
        /// <summary>
        /// Initialize an instance.
        /// </summary>
        public XmlResponse(Stream inputStream)
        {
            // The constructor takes ownership of the stream and closes it after loading, even if
            // ReadXml throws. A null stream from a client with no response fails here.
            using (inputStream)
            {
                this._dataSource = new DataSet();
                this._dataSource.ReadXml(inputStream);
            }

            // The first row of the message table must hold errorCode and errorMessage. If the
            // column or row is missing, construction throws.
            DataTable table = this._dataSource.Tables[this.MessageTableIndex];
            this._errorCode = Convert.ToInt32(table.Rows[0]["errorCode"]);
            this._errorMessage = this.GetValue(table.Rows[0]["errorMessage"]);
        }

        /// <summary>
        /// Get the table index that represent the operation result.
        /// </summary>
        protected virtual int MessageTableIndex
        {
            get { return 0; }
        }

        private int _errorCode;

        private string _errorMessage;

        /// <summary>
        /// Gets error message.
        /// </summary>
        public string ErrorMessage
        {
            get { return this._errorMessage; }
        }

        /// <summary>
        /// Gets error code.
        /// </summary>
        public int ErrorCode
        {
            get { return this._errorCode; }
        }


        protected readonly DataSet _dataSource;

        /// <summary>
        /// Get the dataset which holds the results returned by API.
        /// </summary>
        protected DataSet DataSource
        {
            get { return this._dataSource; }
        }


        public bool HasError
        {
            get { return this._errorCode != 0; }
        }

        public bool HasWarning
        {
            // A warning means errorCode is 0 but the message is not empty.
            get { return !this.HasError && !string.IsNullOrEmpty(this._errorMessage); }
        }

        protected string GetValue(object input)
        {
            // DBNull is not null, so a DBNull value becomes an empty string.
            if (input == null)
                return null;
            return input.ToString();
        }

    }
}
