namespace GardeLin.APIForWebStation
{
    /// <summary>
    /// Represent the business.
    /// </summary>
    public enum BusinessParties
    {
        /// <summary>
        /// Represent the seller part of the business.
        /// </summary>
        Seller,
        /// <summary>
        /// Represent the buyer part of the business.
        /// </summary>
        Buyer,
    }
}
