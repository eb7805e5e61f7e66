namespace GardeLin.APIForWebStation
{
    /// <summary>
    /// Describe the status of an item.
    /// </summary>
    /// <remarks>
    /// This member is designed (copied) for Taobao only, because Paipai has different
    /// status propertises.
    /// </remarks>
    public enum SaleStatus
    {
        /// <summary>
        /// OnSale is 0 and is the default. The item responses map every non-for-sale state to
        /// InStock.
        /// </summary>
        OnSale,
        InStock
    }
}
