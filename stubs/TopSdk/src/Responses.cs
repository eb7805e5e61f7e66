// Stand-in for the Taobao TOP SDK (namespace Top.Api.Response), which no registry serves.
// Written from its callers in 002_GardeLinAPIForWebStation/src/Taobao/Shop.cs. Each answer is
// read with XmlSerializer from TOP's XML: root <method_without_taobao_response>, e.g.
// <trades_sold_get_response><total_results>..</total_results><trades><trade>..</trade></trades>.
// Lists start empty, because TOP leaves an empty list out of the answer.
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Top.Api.Domain;

namespace Top.Api.Response
{
    [XmlRoot("itemcats_get_response")]
    public class ItemcatsGetResponse : TopResponse
    {
        public ItemcatsGetResponse()
        {
            this.ItemCats = new List<ItemCat>();
        }

        [XmlArray("item_cats")]
        [XmlArrayItem("item_cat")]
        public List<ItemCat> ItemCats { get; set; }
    }

    [XmlRoot("itemcats_authorize_get_response")]
    public class ItemcatsAuthorizeGetResponse : TopResponse
    {
        [XmlElement("seller_authorize")]
        public SellerAuthorize SellerAuthorize { get; set; }
    }

    [XmlRoot("items_onsale_get_response")]
    public class ItemsOnsaleGetResponse : TopResponse
    {
        /// <summary>
        /// The lists in these responses start empty, so a missing list element reads as no entries.
        /// The SDK's response classes set no list and give null instead.
        /// </summary>
        public ItemsOnsaleGetResponse()
        {
            this.Items = new List<Item>();
        }

        [XmlElement("total_results")]
        public long TotalResults { get; set; }

        [XmlArray("items")]
        [XmlArrayItem("item")]
        public List<Item> Items { get; set; }
    }

    [XmlRoot("items_inventory_get_response")]
    public class ItemsInventoryGetResponse : TopResponse
    {
        public ItemsInventoryGetResponse()
        {
            this.Items = new List<Item>();
        }

        [XmlElement("total_results")]
        public long TotalResults { get; set; }

        [XmlArray("items")]
        [XmlArrayItem("item")]
        public List<Item> Items { get; set; }
    }

    [XmlRoot("item_get_response")]
    public class ItemGetResponse : TopResponse
    {
        [XmlElement("item")]
        public Item Item { get; set; }
    }

    [XmlRoot("item_add_response")]
    public class ItemAddResponse : TopResponse
    {
        [XmlElement("item")]
        public Item Item { get; set; }
    }

    [XmlRoot("item_delete_response")]
    public class ItemDeleteResponse : TopResponse
    {
        [XmlElement("item")]
        public Item Item { get; set; }
    }

    [XmlRoot("item_update_listing_response")]
    public class ItemUpdateListingResponse : TopResponse
    {
        [XmlElement("item")]
        public Item Item { get; set; }
    }

    [XmlRoot("item_update_delisting_response")]
    public class ItemUpdateDelistingResponse : TopResponse
    {
        [XmlElement("item")]
        public Item Item { get; set; }
    }

    [XmlRoot("refunds_receive_get_response")]
    public class RefundsReceiveGetResponse : TopResponse
    {
        public RefundsReceiveGetResponse()
        {
            this.Refunds = new List<Refund>();
        }

        [XmlElement("total_results")]
        public long TotalResults { get; set; }

        [XmlArray("refunds")]
        [XmlArrayItem("refund")]
        public List<Refund> Refunds { get; set; }
    }

    [XmlRoot("refund_get_response")]
    public class RefundGetResponse : TopResponse
    {
        [XmlElement("refund")]
        public Refund Refund { get; set; }
    }

    [XmlRoot("refund_refuse_response")]
    public class RefundRefuseResponse : TopResponse
    {
        [XmlElement("refund")]
        public Refund Refund { get; set; }
    }

    [XmlRoot("trade_close_response")]
    public class TradeCloseResponse : TopResponse
    {
        [XmlElement("trade")]
        public Trade Trade { get; set; }
    }

    [XmlRoot("delivery_send_response")]
    public class DeliverySendResponse : TopResponse
    {
        [XmlElement("shipping")]
        public Shipping Shipping { get; set; }
    }

    [XmlRoot("trades_sold_get_response")]
    public class TradesSoldGetResponse : TopResponse
    {
        public TradesSoldGetResponse()
        {
            this.Trades = new List<Trade>();
        }

        [XmlElement("total_results")]
        public long TotalResults { get; set; }

        [XmlArray("trades")]
        [XmlArrayItem("trade")]
        public List<Trade> Trades { get; set; }
    }

    [XmlRoot("trade_fullinfo_get_response")]
    public class TradeFullinfoGetResponse : TopResponse
    {
        [XmlElement("trade")]
        public Trade Trade { get; set; }
    }

    [XmlRoot("traderates_get_response")]
    public class TraderatesGetResponse : TopResponse
    {
        public TraderatesGetResponse()
        {
            this.TradeRates = new List<TradeRate>();
        }

        [XmlElement("total_results")]
        public long TotalResults { get; set; }

        [XmlArray("trade_rates")]
        [XmlArrayItem("trade_rate")]
        public List<TradeRate> TradeRates { get; set; }
    }

    [XmlRoot("traderate_add_response")]
    public class TraderateAddResponse : TopResponse
    {
        [XmlElement("trade_rate")]
        public TradeRate TradeRate { get; set; }
    }
}
