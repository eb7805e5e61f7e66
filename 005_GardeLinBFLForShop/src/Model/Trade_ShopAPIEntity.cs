/*
 * Holds one shop API credential record as a serializable set of values: an ID, three strings for
 * app key, app secret and token, and a QQ number. Each property reads or writes its backing field
 * unchanged, and every field starts null.
 */
#region
using System;
#endregion
namespace GardeLin.BFLForShop.Model
{
    /// <summary>
    /// Trade_ShopAPIEntity
    /// </summary>
    [Serializable]
    public class Trade_ShopAPIEntity
    {
        /// <summary>
        /// Kept as Nullable&lt;int&gt;, so a stored number must fit a 32-bit signed int; larger
        /// values cannot be assigned.
        /// </summary>
        private Nullable<int> _qQ;
        private Nullable<int> _iD;
        /// <summary>
        /// The strings are held as assigned; this class does not trim, check or change them.
        /// </summary>
        private string _appSecret;
        private string _token;
        private string _appKey;

        #region

        #region Class Construction

        /// <summary>
        /// Trade_ShopAPIEntity
        /// </summary>
        public Trade_ShopAPIEntity()
        {
        }
        #endregion

        #region Class Property
        /// <summary>
        /// ID
        /// </summary>
        public Nullable<int> ID
        {
            get
            {
                return _iD;
            }
            set
            {
                _iD = value;
            }
        }
        /// <summary>
        /// AppKey
        /// </summary>
        public string AppKey
        {
            get
            {
                return _appKey;
            }
            set
            {
                // No format check is made; empty text or null is stored as given.
                _appKey = value;
            }
        }
        /// <summary>
        /// AppSecret
        /// </summary>
        public string AppSecret
        {
            get
            {
                return _appSecret;
            }
            set
            {
                _appSecret = value;
            }
        }
        /// <summary>
        /// Token
        /// </summary>
        public string Token
        {
            get
            {
                return _token;
            }
            set
            {
                _token = value;
            }
        }
        /// <summary>
        /// QQ
        /// </summary>
        public Nullable<int> QQ
        {
            get
            {
                return _qQ;
            }
            set
            {
                _qQ = value;
            }
        }

        #endregion
        #endregion
    }
}
