using System;
using System.Collections.Generic;

namespace GardeLin.APIForWebStation
{
    /// <summary>
    /// Shop operations on goods, refunds and sold trades. Paged searches use a byte page size and
    /// report the total through itemCount.
    /// </summary>
    public interface ITrade
    {
        /// <summary>
        /// Search items which are on sale.
        /// </summary>
        /// <param name="title">Title of the item.</param>
        /// <param name="categoryID_B">Built-in category ID.</param>
        /// <param name="categoryID_C">Custom category ID.</param>
        /// <param name="modifiedStart">The start date of the time range of item modification.</param>
        /// <param name="modifiedEnd">The end date of the time range of item modification.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="pageNumber">The page number.</param>
        /// <param name="itemCount">The count of the items returned</param>
        ItemInfo[] SearchOnSale(
            string title,
            string categoryID_B, string categoryID_C,
            DateTime? modifiedStart, DateTime? modifiedEnd,
            byte pageSize, int pageNumber, out int itemCount);

        /// <summary>
        /// Search items which are not on sale.
        /// </summary>
        /// <param name="title">Title of the item.</param>
        /// <param name="categoryID_B">Built-in category ID.</param>
        /// <param name="categoryID_C">Custom category ID.</param>
        /// <param name="modifiedStart">The start date of the time range of item modification.</param>
        /// <param name="modifiedEnd">The end date of the time range of item modification.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="pageNumber">The page number.</param>
        /// <param name="itemCount">The count of the items returned</param>
        ItemInfo[] SearchInStock(
            string title,
            string categoryID_B, string categoryID_C,
            DateTime? modifiedStart, DateTime? modifiedEnd,
            byte pageSize, int pageNumber, out int itemCount);

        /// <summary>
        /// Gets the entry of an item.
        /// </summary>
        /// <param name="itemID">The item ID.</param>
        ItemInfo GetItem(string itemID);

        /// <summary>
        /// Add a new item.
        /// </summary>
        /// <param name="item">The information of the item.</param>
        /// <param name="categoryID_C">Custom category ID.</param>
        /// <param name="photo">The photo byte stream.</param>
        /// <param name="autoFillType">What kind of information should be auto fill in the item.</param>
        ItemInfo AddItem(ItemInfo item, string[] categoryID_C, byte[] photo, AutoFillTypes autoFillType);

        /// <summary>
        /// Delete an item.
        /// </summary>
        /// <param name="itemID">The item ID.</param>
        bool DeleteItem(string itemID);

        /// <summary>
        /// List an item up.
        /// </summary>
        /// <param name="itemID">The item ID.</param>
        /// <param name="count">Count of goods.</param>
        /// <returns><c>true</c> if the operation is successful, otherwise <c>false</c>.</returns>
        bool ListItem (string itemID, int count);

        /// <summary>
        /// UnList an item down.
        /// </summary>
        /// <param name="itemID">The item ID.</param>
        /// <returns><c>true</c> if the operation is successful, otherwise <c>false</c>.</returns>
        bool UnListItem(string itemID);

        /// <summary>
        /// Lists refund requests received, optionally filtered by buyer and a nullable time range.
        /// A null value means that filter is not used.
        /// </summary>
        RefundInfo[] SearchRefundReceived(string buyer, DateTime? start, DateTime? end, byte pageSize, int pageNumber, out int itemCount);

        /// <summary>
        /// Gets one refund by its ID.
        /// </summary>
        RefundInfo GetRefund(string refundID);

        /// <summary>
        /// Refuses a refund, giving a reason and optional proof bytes. It needs both the trade ID
        /// and the order ID.
        /// </summary>
        bool RefundRefuse(string refundID, string why, string tradeID, string orderID, byte[] proof);

        /// <summary>
        /// Closes a trade with a reason and returns whether it succeeded.
        /// </summary>
        bool CloseTrade(string tradeID, string why);

        /// <summary>
        /// Marks an order as shipped with a logistics code, contact phone number and remark.
        /// </summary>
        bool Consign(string orderID, string phoneNumber, string logisticsCode,string remark);

        /// <summary>
        /// Searches sold trades. Null filters are left out of the search.
        /// </summary>
        TradeInfo[] SearchSold(DateTime? start, DateTime? end, OrderStatus? status, string buyer,
            byte pageSize, int pageNumber, out int itemCount);

        /// <summary>
        /// Searches sold trades by rating state instead of order status.
        /// </summary>
        TradeInfo[] SearchSoldForRate(DateTime? start, DateTime? end, RateStatus? status, string buyer,
            byte pageSize, int pageNumber, out int itemCount);
    }
}
