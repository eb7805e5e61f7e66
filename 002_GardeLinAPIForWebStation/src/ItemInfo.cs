using System;

namespace GardeLin.APIForWebStation
{
    /// <summary>
    /// Hold the information about an item.
    /// </summary>
    public class ItemInfo
    {
        /// <summary>
        /// Gets or sets the URL of the item, it starts with http://
        /// </summary>
        public virtual string Url
        {
            get { return this._url; }
            set { this._url = value; }
        }

        /// <summary>
        /// Gets or sets the item ID.
        /// </summary>
        public virtual string ID
        {
            get { return this._id; }
            set { this._id = value; }
        }

        /// <summary>
        /// Gets or sets the item title.
        /// </summary>
        public virtual string Title
        {
            get { return this._title; }
            set { this._title = value; }
        }

        /// <summary>
        /// Gets or sets the type of the item.
        /// </summary>
        public virtual string Type
        {
            get { return this._type; }
            set { this._type = value; }
        }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        public virtual string Description
        {
            get { return this._description; }
            set { this._description = value; }
        }

        /// <summary>
        /// Gets or sets the photo URL.
        /// </summary>
        public virtual string PhotoUrl
        {
            get { return this._photoUrl; }
            set { this._photoUrl = value; }
        }

        /// <summary>
        /// Gets or sets the count of goods.
        /// </summary>
        /// <value>The number.</value>
        public virtual long Number
        {
            // A count of goods. The item responses shown never set it, so it stays 0 after
            // parsing.
            get { return this._number; }
            set { this._number = value; }
        }

        /// <summary>
        /// Gets or sets the time of list.
        /// </summary>
        /// <value>The list time.</value>
        public virtual DateTime ListTime
        {
            get { return this._listTime; }
            set { this._listTime = value; }
        }

        /// <summary>
        /// Gets or sets the time of unlist.
        /// </summary>
        /// <value>The unlisttime.</value>
        public virtual DateTime UnlistTime
        {
            get { return this._unlistTime; }
            set { this._unlistTime = value; }
        }


        /// <summary>
        /// Gets or sets the item status.
        /// </summary>
        /// <value>The item status.</value>
        public virtual string StuffStatus
        {
            get { return this._stuffStatus; }
            set { this._stuffStatus = value; }
        }


        /// <summary>
        /// Gets or sets the item price.
        /// </summary>
        public virtual decimal Price
        {
            // The responses fill this with Convert.ToDecimal, which uses the current culture's
            // decimal separator.
            get { return this._price; }
            set { this._price = value; }
        }

        /// <summary>
        /// Gets or sets the post fee.
        /// </summary>
        public virtual PostFees PostFee
        {
            // The responses build this from the mail and express prices with 0 as the third fee.
            get { return this._postFee; }
            set { this._postFee = value; }
        }

        /// <summary>
        /// Gets or sets the freight payer.
        /// </summary>
        public virtual BusinessParties FreightPayer
        {
            get { return this._freightPayer; }
            set { this._freightPayer = value; }
        }

        /// <summary>
        /// Gets or sets the has invoice.
        /// </summary>
        public virtual bool HasInvoice
        {
            get { return this._hasInvoice; }
            set { this._hasInvoice = value; }
        }

        /// <summary>
        /// Gets or sets the warranty.
        /// </summary>
        public virtual bool HasWarranty
        {
            get { return this._hasWarranty; }
            set { this._hasWarranty = value; }
        }

        /// <summary>
        /// Gets or sets the has showcase.
        /// </summary>
        public virtual bool HasShowcase
        {
            get { return this._hasShowcase; }
            set { this._hasShowcase = value; }
        }

        /// <summary>
        /// Gets or sets the modified.
        /// </summary>
        public virtual DateTime Modified
        {
            // The responses parse this with Convert.ToDateTime under the current culture. A null
            // value gives DateTime.MinValue.
            get { return this._modified; }
            set { this._modified = value; }
        }

        /// <summary>
        /// Gets or sets the approve status.
        /// </summary>
        public virtual SaleStatus ApproveStatus
        {
            // The responses set OnSale only when itemState equals "IS_FOR_SALE", compared
            // case-insensitively. Any other state maps to InStock.
            get { return this._approveStatus; }
            set { this._approveStatus = value; }
        }

        /// <summary>
        /// Gets or sets the out ID.
        /// </summary>
        public virtual string OutID
        {
            get { return this._outID; }
            set { this._outID = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is virtual.
        /// </summary>
        public virtual bool IsVirtual
        {
            get { return this._isVirtual; }
            set { this._isVirtual = value; }
        }

        /// <summary>
        /// This property is not virtual, unlike the other members, so subclasses cannot override
        /// it.
        /// </summary>
        public string CategoryID
        {
            get { return this._categoryID; }
            set { this._categoryID = value; }
        }


        #region [Variable]
        private string _url;
        private string _id;
        private string _title;
        private string _type;
        private string _description;
        private string _photoUrl;
        private long _number;
        private DateTime _listTime;
        private DateTime _unlistTime;
        private string _stuffStatus;
        private decimal _price;
        private PostFees _postFee;
        private BusinessParties _freightPayer;
        private bool _hasInvoice;
        private bool _hasWarranty;
        private bool _hasShowcase;
        private DateTime _modified;
        private SaleStatus _approveStatus;
        private string _outID;
        private bool _isVirtual;
        private string _categoryID;
        #endregion

    }
}
