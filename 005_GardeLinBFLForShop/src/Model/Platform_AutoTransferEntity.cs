/*
 * Holds one automatic-transfer setting as a serializable set of nullable values, each property
 * passing straight through to its backing field. Several fields start with numbers rather than
 * null: the limit-once value is 1, and the agreement, double-support and limit-control flags are
 * 0. _limitDays, the IDs, the keywords and the date start null. No property validates its value or
 * ties it to another, so any rule between them lives in the callers.
 */
#region
using System;
#endregion
namespace GardeLin.BFLForShop.Model
{
    /// <summary>
    /// Platform_AutoTransferEntity
    /// </summary>
    [Serializable]
    public class Platform_AutoTransferEntity
    {
        private Nullable<System.DateTime> _createDate;
        /// <summary>
        /// Has no default, so it reads null while the neighbouring limit settings read a number;
        /// callers must handle the null case.
        /// </summary>
        private Nullable<int> _limitDays;
        /// <summary>
        /// The only field here that starts at 1; assigning null through the property replaces that
        /// default.
        /// </summary>
        private Nullable<int> _limitBuyOnceInSameValue = 1;
        /// <summary>
        /// These three flags start at 0 and accept any int or null, so the setters do not limit
        /// them to 0 and 1.
        /// </summary>
        private Nullable<int> _isStartLimtBuyControl = 0;
        private Nullable<int> _isAgreement = 0;
        private Nullable<int> _isSupportDouble = 0;
        private Nullable<int> _iD;
        private Nullable<int> _userID;
        private Nullable<int> _platformID;
        /// <summary>
        /// Both keywords start null and are stored exactly as set, without trimming or any check
        /// that they differ.
        /// </summary>
        private string _autoKeyWord1;
        private string _autoKeyWord2;

        #region

        #region Class Construction

        /// <summary>
        /// Platform_AutoTransferEntity
        /// </summary>
        public Platform_AutoTransferEntity()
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
        /// IsAgreement
        /// </summary>
        public Nullable<int> IsAgreement
        {
            get
            {
                return _isAgreement;
            }
            set
            {
                _isAgreement = value;
            }
        }
        /// <summary>
        /// AutoKeyWord1
        /// </summary>
        public string AutoKeyWord1
        {
            get
            {
                return _autoKeyWord1;
            }
            set
            {
                _autoKeyWord1 = value;
            }
        }
        /// <summary>
        /// AutoKeyWord2
        /// </summary>
        public string AutoKeyWord2
        {
            get
            {
                return _autoKeyWord2;
            }
            set
            {
                _autoKeyWord2 = value;
            }
        }
        /// <summary>
        /// IsSupportDouble
        /// </summary>
        public Nullable<int> IsSupportDouble
        {
            get
            {
                return _isSupportDouble;
            }
            set
            {
                _isSupportDouble = value;
            }
        }
        /// <summary>
        /// IsStartLimtBuyControl
        /// </summary>
        public Nullable<int> IsStartLimtBuyControl
        {
            get
            {
                return _isStartLimtBuyControl;
            }
            set
            {
                _isStartLimtBuyControl = value;
            }
        }
        /// <summary>
        /// LimitBuyOnceInSameValue
        /// </summary>
        public Nullable<int> LimitBuyOnceInSameValue
        {
            get
            {
                return _limitBuyOnceInSameValue;
            }
            set
            {
                // Stored as given, so a caller may overwrite the default 1 with 0, another number
                // or null.
                _limitBuyOnceInSameValue = value;
            }
        }
        /// <summary>
        /// LimitDays
        /// </summary>
        public Nullable<int> LimitDays
        {
            get
            {
                return _limitDays;
            }
            set
            {
                // No range check: zero, a negative day count or null is stored unchanged.
                _limitDays = value;
            }
        }	

        /// <summary>
        /// UserID
        /// </summary>
        public Nullable<int> UserID
        {
            get
            {
                return _userID;
            }
            set
            {
                _userID = value;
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
