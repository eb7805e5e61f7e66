/*
 * Reads an item-search XML response into a total count and an array of ItemInfo. GetItemCount and
 * GetItems both call Parse, which converts the DataSet once and caches the results in fields
 * behind the _parsed flag. The error code from the base class is not checked here.
 */
using System;
using System.Data;

namespace GardeLin.APIForWebStation.Paipai
{
    /// <summary>
    /// Represent the response of QueryItem.
    /// </summary>
    public sealed class ItemResponse : XmlResponse
    {
        /// <summary>
        /// Initialize an instance.
        /// </summary>
        public ItemResponse(ApiClient client)
            : base(client.GetResponseStream())
        {
        }

        /// <summary>
        /// Gets the count of item returned by API.
        /// </summary>
        public int GetItemCount()
        {
            this.Parse();
            return this._itemCount;
        }

        /// <summary>
        /// Gets the results returned by API.
        /// </summary>
        public ItemInfo[] GetItems()
        {
            this.Parse();
            return this._items;
        }

        /// <summary>
        /// Parse the returned XML into meaningful CLR instances.
        /// </summary>
        private void Parse()
        {
            if (!this._parsed)
            {
                // The count comes from countTotal in the first table, not from the number of item
                // rows, so it can differ from the length of GetItems().
                int itemCount = Convert.ToInt32(this.DataSource.Tables[0].Rows[0]["countTotal"]);
                // When no item element exists, an empty table stands in and no items are returned.
                DataTable table = this.DataSource.Tables["item"] ?? new DataTable();
                ItemInfo[] items = new ItemInfo[table.Rows.Count];
                ItemInfo item = null;
                int i = 0;

                foreach (DataRow row in table.Rows)
                {
                    item = new ItemInfo();
                    item.ID = this.GetValue(row["itemCode"]);
                    item.Title = this.GetValue(row["itemName"]);
                    item.OutID = this.GetValue(row["itemLocalCode"]);
                    // Only IS_FOR_SALE, ignoring case, gives OnSale; every other value, null
                    // included, gives InStock.
                    item.ApproveStatus = string.Compare(this.GetValue(row["itemState"]), "IS_FOR_SALE", true) == 0 ? SaleStatus.OnSale : SaleStatus.InStock;
                    item.CategoryID = this.GetValue(row["classId"]);
                    item.Price = Convert.ToDecimal(this.GetValue(row["itemPrice"]));
                    // The mail and express prices become the first two PostFees values, and the
                    // third is passed as 0.
                    item.PostFee = new PostFees(Convert.ToDecimal(this.GetValue(row["mailPrice"])),
                        Convert.ToDecimal(this.GetValue(row["expressPrice"])),
                        0);
                    // These flags are true only for the exact string 1.
                    item.HasInvoice = string.Compare(this.GetValue(row["invoiceItem"]), "1") == 0;
                    item.HasWarranty = string.Compare(this.GetValue(row["guaranteeRepair"]), "1") == 0;
                    item.HasShowcase = string.Compare(this.GetValue(row["windowItem"]), "1") == 0;
                    // None of these conversions is guarded, so an empty or malformed date or price
                    // throws FormatException here.
                    item.Modified = Convert.ToDateTime(this.GetValue(row["lastModifyTime"]));
                    item.ListTime = Convert.ToDateTime(this.GetValue(row["lastToSaleTime"]));
                    item.UnlistTime = Convert.ToDateTime(this.GetValue(row["lastToStoreTime"]));
                    // The item URL is a fixed base address followed by the item ID.
                    item.Url = "http://auction1.paipai.com/" + item.ID;

                    items[i] = item;
                    i++;
                }

                this._itemCount = itemCount;
                this._items = items;
                this._parsed = true;
            }
        }

        private bool _parsed;

        private int _itemCount;

        private ItemInfo[] _items;
    }
}
