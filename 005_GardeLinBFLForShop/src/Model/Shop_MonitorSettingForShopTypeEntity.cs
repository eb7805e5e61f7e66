/*
 * Holds the monitor settings for one pairing of platform ID and shop type ID as a serializable set
 * of nullable values. Each property passes straight to its backing field with no parsing or
 * validation. The three int flags start at 0 and everything else starts at null. The card-sending
 * order class in this document takes an instance in its constructor and keeps it in a public
 * field.
 */
#region
using System;
#endregion
namespace GardeLin.BFLForShop.Model
{
    /// <summary>
    /// Shop_MonitorSettingForShopTypeEntity.
    /// </summary>
    [Serializable]
    public class Shop_MonitorSettingForShopTypeEntity
    {
        private Nullable<System.DateTime> _createDate;
        private Nullable<int> _iD;
        /// <summary>
        /// The shop type and platform IDs start null; nothing here checks that a pairing is unique.
        /// </summary>
        private Nullable<int> _shopTypeID;
        private Nullable<int> _platformID;
        /// <summary>
        /// Stored exactly as set, null on a new instance.
        /// </summary>
        private string _evaluteContent;
        /// <summary>
        /// A single string; this class does not split it into accounts, so any separator format is
        /// the callers' concern.
        /// </summary>
        private string _blackAccountList;
        /// <summary>
        /// Null until assigned and never trimmed, so leading or trailing spaces stay part of the
        /// value.
        /// </summary>
        private string _autoSendKey;
        /// <summary>
        /// These three flags start at 0 and accept any int or null; no setter restricts them to 0
        /// and 1.
        /// </summary>
        private Nullable<int> _isStartAutoLeaveWord = 0;
        private Nullable<int> _leaveWordCloseWindow = 0;
        private Nullable<int> _isEvaluate = 0;

        #region

        #region Class Construction

        /// <summary>
        /// Shop_MonitorSettingForShopTypeEntity.
        /// </summary>
        public Shop_MonitorSettingForShopTypeEntity()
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
        /// ShopTypeID
        /// </summary>
        public Nullable<int> ShopTypeID
        {
            get
            {
                return _shopTypeID;
            }
            set
            {
                _shopTypeID = value;
            }
        }
        /// <summary>
        /// AutoSendKey
        /// </summary>
        public string AutoSendKey
        {
            get
            {
                return _autoSendKey;
            }
            set
            {
                _autoSendKey = value;
            }
        }	
        /// <summary>
        /// IsEvaluate
        /// </summary>
        public Nullable<int> IsEvaluate
        {
            get
            {
                return _isEvaluate;
            }
            set
            {
                // The new value replaces the old flag unchanged.
                _isEvaluate = value;
            }
        }	
        /// <summary>
        /// EvaluteContent
        /// </summary>
        public string EvaluteContent
        {
            get
            {
                return _evaluteContent;
            }
            set
            {
                _evaluteContent = value;
            }
        }
        /// <summary>
        /// BlackAccountList
        /// </summary>
        public string BlackAccountList
        {
            get
            {
                return _blackAccountList;
            }
            set
            {
                // Null or empty text is allowed and stored as given.
                _blackAccountList = value;
            }
        }
        /// <summary>
        /// IsStartAutoLeaveWord
        /// </summary>
        public Nullable<int> IsStartAutoLeaveWord
        {
            get
            {
                return _isStartAutoLeaveWord;
            }
            set
            {
                _isStartAutoLeaveWord = value;
            }
        }
        /// <summary>
        /// LeaveWordCloseWindow
        /// </summary>
        public Nullable<int> LeaveWordCloseWindow
        {
            get
            {
                return _leaveWordCloseWindow;
            }
            set
            {
                // Stored without checking IsStartAutoLeaveWord, so the two flags can be set
                // independently.
                _leaveWordCloseWindow = value;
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
