using Microsoft.Win32;

namespace GardeLin.APIForWebStation
{
    /// <summary>
    /// Describe whether the category is enabled or not.
    /// </summary>
    /// <remarks>
    /// This should be a nullable type of bool value.
    /// However, the XML serialization doesn't support
    /// the nullable types currently.
    /// </remarks>
    public enum CategoryStatus
    {
        /// <summary>
        /// The category is normal.
        /// </summary>
        Normal,
        /// <summary>
        /// The category has been deleted.
        /// </summary>
        Deleted
    }

    /// <summary>
    /// Hold the information about a category.
    /// </summary>
    public class CategoryInfo
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CategoryInfo"/> class.
        /// </summary>
        public CategoryInfo()
        {
        }

        /// <summary>
        /// 初始化 <see cref="CategoryInfo"/> 类的新实例.
        /// </summary>
        /// <param name="categoryID">The category ID.</param>
        /// <param name="parentID">The parent category ID.</param>
        /// <param name="name">The category name.</param>
        /// <param name="hasChildren">if set to <c>true</c> the category has children category.</param>
        /// <param name="sortNumber">The sort number.</param>
        /// <param name="status">The category status.</param>
        public CategoryInfo(string categoryID, string parentID, string name, bool hasChildren, long sortNumber, CategoryStatus status)
        {
            this._cateogryID = categoryID;
            this._parentID = parentID;
            this._name = name;
            this._hasChildren = hasChildren;
            this._sortNumber = sortNumber;
            this._status = status;
        }

        /// <summary>
        /// The field name is misspelled, but the property CategoryID reads and writes it.
        /// </summary>
        private string _cateogryID;

        /// <summary>
        /// Gets or sets the category ID.
        /// </summary>
        public string CategoryID
        {
            get { return this._cateogryID; }
            set { this._cateogryID = value; }
        }


        private string _parentID;

        /// <summary>
        /// Gets or sets the parent category ID.
        /// </summary>
        public string ParentID
        {
            get { return this._parentID; }
            set { this._parentID = value; }
        }

        private string _name;

        /// <summary>
        /// Gets or sets the category name
        /// </summary>
        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        private bool _hasChildren;

        /// <summary>
        /// Gets or sets a value indicating whether this category has children.
        /// </summary>
        public bool HasChildren
        {
            get { return this._hasChildren; }
            set { this._hasChildren = value; }
        }

        /// <summary>
        /// For built-in categories this is the row position. For custom categories it comes from
        /// the server's "sequence" value.
        /// </summary>
        private long _sortNumber;

        /// <summary>
        /// Gets or sets sort weight.
        /// </summary>
        public long SortNumber
        {
            get { return this._sortNumber; }
            set { this._sortNumber = value; }
        }

        /// <summary>
        /// Normal is the default value 0, so a category read without a status counts as enabled.
        /// </summary>
        private CategoryStatus _status;

        /// <summary>
        /// Gets or sets the category status.
        /// </summary>
        /// <remarks>
        /// The property value should be <c>bool?</c> (nullable bool type),
        /// however the XML serialization doesn't support nullable types
        /// currently.
        /// </remarks>
        public CategoryStatus Status
        {
            get { return this._status; }
            set { this._status = value; }
        }
    }
}
