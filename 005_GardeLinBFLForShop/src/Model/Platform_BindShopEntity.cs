/*
 * Holds one bound-shop record as a serializable set of nullable values: the platform and shop type
 * it belongs to, the login strings, counters, flags and dates. Each property reads or writes its
 * backing field unchanged, so no validation or derived value sits in this class. Defaults differ
 * by field: Status starts at 1, CreateID at -1, and the bind count and the deposit and monitor
 * flags at 0. Everything else starts at null. The card-sending order class in this document
 * receives an instance through its constructor and hands it to its base class.
 */
#region
using System;
#endregion
namespace GardeLin.BFLForShop.Model
{
    /// <summary>
    /// Platform_BindShopEntity.
    /// </summary>
    [Serializable]
    public class Platform_BindShopEntity
    {
        /// <summary>
        /// Both dates start null; nothing here records when a deposit happens, so
        /// _lastdoDepositDateTime changes only when a caller sets it.
        /// </summary>
        private Nullable<System.DateTime> _lastdoDepositDateTime;
        private Nullable<System.DateTime> _createDate;
        private Nullable<int> _platformID;
        private Nullable<int> _shopType;
        private Nullable<int> _iD;
        /// <summary>
        /// The four login strings start null and are held exactly as assigned; this class does not
        /// change them.
        /// </summary>
        private string _cookies;
        private string _sessionKey;
        private string _password;
        private string _account;
        /// <summary>
        /// Starts at 1, the one default here above 0, so a new binding reads as status 1 until
        /// changed.
        /// </summary>
        private Nullable<int> _status = 1;
        /// <summary>
        /// Begins at 0; the setter stores whatever count it receives, so any counting up happens in
        /// callers.
        /// </summary>
        private Nullable<int> _bindTimes = 0;
        private Nullable<int> _isDeposit = 0;
        /// <summary>
        /// Starts at -1, which is distinct from both 0 and null, so an instance whose creator was
        /// never assigned reports -1.
        /// </summary>
        private Nullable<int> _createID = -1;
        /// <summary>
        /// Defaults to 0 and, like the other int flags, accepts any int or null.
        /// </summary>
        private Nullable<int> _isMonitorShop = 0;

        #region

        #region Class Construction

        /// <summary>
        /// Platform_BindShopEntity.
        /// </summary>
        public Platform_BindShopEntity()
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
        /// PlatformID
        /// </summary>
        public Nullable<int> PlatformID
        {
            get
            {
                return _platformID;
            }
            set
            {
                _platformID = value;
            }
        }
        /// <summary>
        /// ShopType
        /// </summary>
        public Nullable<int> ShopType
        {
            get
            {
                return _shopType;
            }
            set
            {
                _shopType = value;
            }
        }
        /// <summary>
        /// Account
        /// </summary>
        public string Account
        {
            get
            {
                return _account;
            }
            set
            {
                _account = value;
            }
        }
        /// <summary>
        /// Password
        /// </summary>
        public string Password
        {
            get
            {
                return _password;
            }
            set
            {
                _password = value;
            }
        }
        /// <summary>
        /// SessionKey
        /// </summary>
        public string SessionKey
        {
            get
            {
                return _sessionKey;
            }
            set
            {
                _sessionKey = value;
            }
        }
        /// <summary>
        /// Cookies
        /// </summary>
        public string Cookies
        {
            get
            {
                return _cookies;
            }
            set
            {
                _cookies = value;
            }
        }
        /// <summary>
        /// BindTimes
        /// </summary>
        public Nullable<int> BindTimes
        {
            get
            {
                return _bindTimes;
            }
            set
            {
                // No increment or upper bound here; the given value simply replaces the old count.
                _bindTimes = value;
            }
        }
        /// <summary>
        /// Status
        /// </summary>
        public Nullable<int> Status
        {
            get
            {
                return _status;
            }
            set
            {
                _status = value;
            }
        }
        /// <summary>
        /// IsDeposit
        /// </summary>
        public Nullable<int> IsDeposit
        {
            get
            {
                return _isDeposit;
            }
            set
            {
                _isDeposit = value;
            }
        }
        /// <summary>
        /// IsMonitorShop
        /// </summary>
        public Nullable<int> IsMonitorShop
        {
            get
            {
                return _isMonitorShop;
            }
            set
            {
                _isMonitorShop = value;
            }
        }
        /// <summary>
        /// LastdoDepositDateTime
        /// </summary>
        public Nullable<System.DateTime> LastdoDepositDateTime
        {
            get
            {
                return _lastdoDepositDateTime;
            }
            set
            {
                _lastdoDepositDateTime = value;
            }
        }        
        /// <summary>
        /// CreateID
        /// </summary>
        public Nullable<int> CreateID
        {
            get
            {
                return _createID;
            }
            set
            {
                // Setting null here removes the -1 default.
                _createID = value;
            }
        }
        /// <summary>
        /// CreateDate
        /// </summary>
        public Nullable<System.DateTime> CreateDate
        {
            get
            {
                return _createDate;
            }
            set
            {
                _createDate = value;
            }
        }

        #endregion
        #endregion
    }
}
