/*
 * Reads the single-item XML response into one ItemInfo, mapping the same fields in the same way as
 * the item search response.
 */
using System;
using System.Data;

namespace GardeLin.APIForWebStation.Paipai
{
    /// <summary>
    /// Represent the response of GetItem.
    /// </summary>
    public sealed class SingleItemResponse : XmlResponse
    {
        /// <summary>
        /// Initialize an instance.
        /// </summary>
        public SingleItemResponse(ApiClient client)
            : base(client.GetResponseStream())
        {
        }

        /// <summary>
        /// Gets the item.
        /// </summary>
        public ItemInfo GetItem()
        {
            DataTable table = this.DataSource.Tables["getItem"];
            // Only the first row of getItem is read, and the error code is not checked, so an
            // error response without that table throws here.
            DataRow row = table.Rows[0];
            ItemInfo result = new ItemInfo();
            result.ID = this.GetValue(row["itemCode"]);
            result.Title = this.GetValue(row["itemName"]);
            result.OutID = this.GetValue(row["itemLocalCode"]);
            // IS_FOR_SALE compared ignoring case gives OnSale; anything else gives InStock.
            result.ApproveStatus = string.Compare(this.GetValue(row["itemState"]), "IS_FOR_SALE", true) == 0 ? SaleStatus.OnSale : SaleStatus.InStock;
            result.CategoryID = this.GetValue(row["classId"]);
            result.Price = Convert.ToDecimal(this.GetValue(row["itemPrice"]));
            result.PostFee = new PostFees(Convert.ToDecimal(this.GetValue(row["mailPrice"])),
                Convert.ToDecimal(this.GetValue(row["expressPrice"])),
                0);
            // Each flag is true only when the field is exactly 1.
            result.HasInvoice = string.Compare(this.GetValue(row["invoiceItem"]), "1") == 0;
            result.HasWarranty = string.Compare(this.GetValue(row["guaranteeRepair"]), "1") == 0;
            result.HasShowcase = string.Compare(this.GetValue(row["windowItem"]), "1") == 0;
            // Dates are converted without a guard, so an empty value throws FormatException.
            result.Modified = Convert.ToDateTime(this.GetValue(row["lastModifyTime"]));
            result.ListTime = Convert.ToDateTime(this.GetValue(row["lastToSaleTime"]));
            result.UnlistTime = Convert.ToDateTime(this.GetValue(row["lastToStoreTime"]));
            // The URL is the fixed base address with the item ID appended.
            result.Url = "http://auction1.paipai.com/" + result.ID;
            return result;
        }
    }
}
