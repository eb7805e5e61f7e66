// Stand-in for the web shops, which can't be had here (see the README): what only a test's own
// process may read of their state. No HTTP route reaches it.
namespace GardeLin.StandIn
{
    public partial class AspHost
    {
        /// <summary>
        /// A column of the web-shop order with that trade number (Status, ConsignMemo, RateResult,
        /// RateContent …); null when there is no such order.
        /// </summary>
        public string WebShopOrder(string sTradeID, string sColumn)
        {
            return WebShops.OrderValue(sTradeID, sColumn);
        }
    }
}
