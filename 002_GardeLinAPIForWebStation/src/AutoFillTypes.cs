namespace GardeLin.APIForWebStation
{
    /// <summary>
    /// Specify what information should be auto fill in the item.
    /// </summary>
    public enum AutoFillTypes
    {
        /// <summary>
        /// Nothing.
        /// </summary>
        None,
        /// <summary>
        /// Card and password prefix.
        /// </summary>
        CardPassword,
        /// <summary>
        /// Deposit prefix. 
        /// </summary>
        PhoneDeposit        
    }
}
