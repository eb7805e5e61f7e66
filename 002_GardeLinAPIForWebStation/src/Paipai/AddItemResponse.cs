/*
 * Turns the XML returned for an added item into an ItemInfo that holds only the new item ID and
 * its sale state, both read from the first row of the addItem table.
 */
using System.Data;

namespace GardeLin.APIForWebStation.Paipai
{
    /// <summary>
    /// Represent the response of AddItem.
    /// </summary>
    public sealed class AddItemResponse:XmlResponse
    {
        /// <summary>
        /// Initialize an instance.
        /// </summary>
        public AddItemResponse(ApiClient client)
            : base(client.GetResponseStream()) 
        {
        }

        /// <summary>
        /// Gets the AddItem result.
        /// </summary>
        public ItemInfo GetResponse()
        {
            if (!this.HasError)
            {
                DataTable table = this.DataSource.Tables["addItem"];
                DataRow row = table.Rows[0];
                ItemInfo result = new ItemInfo();
                result.ID = this.GetValue(row["itemCode"]);
                // Any state other than IS_FOR_SALE, compared ignoring case, maps to InStock.
                result.ApproveStatus = string.Compare(this.GetValue(row["itemState"]), "IS_FOR_SALE", true) == 0 ? SaleStatus.OnSale : SaleStatus.InStock;
                return result;
            }
            // Callers get null whenever the error code is nonzero.
            return null;
        }
    }
}
