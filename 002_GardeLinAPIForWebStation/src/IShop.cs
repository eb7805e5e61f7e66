namespace GardeLin.APIForWebStation
{
    /// <summary>
    /// A full shop combines account settings, the ITrade operations and the IComment operations.
    /// </summary>
    public interface IShop :ITrade,IComment
    {
        #region [T: Account]
        /// <summary>
        /// Gets or sets the applicaiton key, which is used to identity applicaiton developer.
        /// </summary>
        string AppKey { get; set; }

        /// <summary>
        /// Gets or sets the application secret.
        /// </summary>
        string AppSecret { get; set; }

        /// <summary>
        /// Gets or sets the application token.
        /// </summary>
        string AppToken { get; set; }

        /// <summary>
        /// Gets or sets the session. Session is only used for Taobao in current version.
        /// </summary>
        string Session { get; set; }

        /// <summary>
        /// Gets or sets the name of the login user.
        /// </summary>
        /// <value>The name of the login.</value>
        string LoginName { get; set; }

        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        string Password { get; set; }

        /// <summary>
        /// Gets or sets the shop URL.
        /// </summary>
        /// <value>The shop URL.</value>
        string ShopURL { get; set; }
        #endregion

        /// <summary>
        /// Checks that the configured account can reach the shop and returns false when it cannot.
        /// </summary>
        bool TestConnection();

        /// <summary>
        /// 查询一级
        /// </summary>
        CategoryInfo[] GetBusinessCategory(string parentID);

        /// <summary>
        /// 查询二级
        /// </summary>
        CategoryInfo[] GetCustomCategory();
    }
}
