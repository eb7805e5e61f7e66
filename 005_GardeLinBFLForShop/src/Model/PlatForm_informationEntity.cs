/*
 * Holds one account-information record as a serializable set of nullable values, with no logic
 * beyond plain get and set. Each property reads or writes its own backing field unchanged, so
 * nothing here validates, trims or range-checks input. Unset values read as null, except the three
 * fields that default to 0. The card-sending order class in this document turns the ID of an
 * instance into text for its callbacks. Nullable<int>.ToString gives empty text for a missing
 * value, so an unset ID is passed on without an exception.
 */
#region
using System;
#endregion
namespace GardeLin.BFLForShop.Model
{
    /// <summary>
    /// PlatForm_informationEntity.
    /// </summary>
    [Serializable]
    public class PlatForm_informationEntity
    {
        /// <summary>
        /// Both date fields start null, so a new instance has no purchase or creation date until a
        /// caller assigns one.
        /// </summary>
        private Nullable<System.DateTime> _buyDate;
        private Nullable<System.DateTime> _createDate;
        private Nullable<int> _accreditUserID;
        /// <summary>
        /// Starts at 0 instead of null, so a fresh instance reports zero online time; the property
        /// still accepts null and stores it as given.
        /// </summary>
        private Nullable<decimal> _onLineTime = 0;
        /// <summary>
        /// Defaults to 0 like _isPasswordProtection; the setter accepts any int or null, so no rule
        /// here limits it to particular flag values.
        /// </summary>
        private Nullable<int> _platFormFlag = 0;
        /// <summary>
        /// The identity values start null and stay so until assigned; nothing in this class
        /// generates or checks them.
        /// </summary>
        private Nullable<int> _iD;
        private Nullable<int> _userID;
        private string _userNumber;
        /// <summary>
        /// The two question and answer pairs are independent strings; nothing links _questionName
        /// with _questionAnswer or _questionName1 with _questionAnswer1, so callers must update
        /// each pair together.
        /// </summary>
        private string _questionName1;
        private string _identityCard;
        private string _questionAnswer1;
        private string _questionAnswer;
        private string _questionName;
        /// <summary>
        /// Defaults to 0, so a record built in code reads 0 here rather than null.
        /// </summary>
        private Nullable<int> _isPasswordProtection = 0;

        #region

        #region Class Construction

        /// <summary>
        /// PlatForm_informationEntity.
        /// </summary>
        public PlatForm_informationEntity()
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
                // Stored as given, with no check for duplicates, zero or negative numbers.
                _iD = value;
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
        /// UserNumber
        /// </summary>
        public string UserNumber
        {
            get
            {
                return _userNumber;
            }
            set
            {
                _userNumber = value;
            }
        }
        /// <summary>
        /// IdentityCard
        /// </summary>
        public string IdentityCard
        {
            get
            {
                return _identityCard;
            }
            set
            {
                _identityCard = value;
            }
        }
        /// <summary>
        /// QuestionName
        /// </summary>
        public string QuestionName
        {
            get
            {
                return _questionName;
            }
            set
            {
                _questionName = value;
            }
        }
        /// <summary>
        /// QuestionAnswer
        /// </summary>
        public string QuestionAnswer
        {
            get
            {
                return _questionAnswer;
            }
            set
            {
                _questionAnswer = value;
            }
        }
        /// <summary>
        /// QuestionName1
        /// </summary>
        public string QuestionName1
        {
            get
            {
                return _questionName1;
            }
            set
            {
                _questionName1 = value;
            }
        }
        /// <summary>
        /// QuestionAnswer1
        /// </summary>
        public string QuestionAnswer1
        {
            get
            {
                return _questionAnswer1;
            }
            set
            {
                _questionAnswer1 = value;
            }
        }
        /// <summary>
        /// BuyDate
        /// </summary>
        public Nullable<System.DateTime> BuyDate
        {
            get
            {
                return _buyDate;
            }
            set
            {
                _buyDate = value;
            }
        }
        /// <summary>
        /// AccreditUserID
        /// </summary>
        public Nullable<int> AccreditUserID
        {
            get
            {
                return _accreditUserID;
            }
            set
            {
                _accreditUserID = value;
            }
        }
        /// <summary>
        /// OnLineTime
        /// </summary>
        public Nullable<decimal> OnLineTime
        {
            get
            {
                return _onLineTime;
            }
            set
            {
                _onLineTime = value;
            }
        }
        /// <summary>
        /// PlatFormFlag
        /// </summary>
        public Nullable<int> PlatFormFlag
        {
            get
            {
                // Returns the stored flag, which is 0 on a new instance unless a caller has
                // changed it.
                return _platFormFlag;
            }
            set
            {
                _platFormFlag = value;
            }
        }
        /// <summary>
        /// IsPasswordProtection
        /// </summary>
        public Nullable<int> IsPasswordProtection
        {
            get
            {
                return _isPasswordProtection;
            }
            set
            {
                _isPasswordProtection = value;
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
