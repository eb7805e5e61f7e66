// Stand-in for the Taobao TOP SDK (namespace Top.Api.Domain), which no registry serves.
// Written from its callers in 002_GardeLinAPIForWebStation/src/Taobao/Shop.cs; each class has
// only the fields 002 reads, named by TOP's snake_case XML elements. Dates and amounts stay text
// as TOP sends them (002 parses them itself).
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Top.Api.Domain
{
    /// <summary>TOP item category</summary>
    public class ItemCat
    {
        [XmlElement("cid")]
        public long Cid { get; set; }

        [XmlElement("parent_cid")]
        public long ParentCid { get; set; }

        [XmlElement("name")]
        public string Name { get; set; }

        [XmlElement("is_parent")]
        public bool IsParent { get; set; }

        [XmlElement("status")]
        public string Status { get; set; }

        [XmlElement("sort_order")]
        public long SortOrder { get; set; }
    }

    /// <summary>TOP categories the seller may use</summary>
    public class SellerAuthorize
    {
        public SellerAuthorize()
        {
            // ItemCats stays empty when item_cats is missing from the answer. The SDK's
            // SellerAuthorize leaves it null.
            this.ItemCats = new List<ItemCat>();
        }

        [XmlArray("item_cats")]
        [XmlArrayItem("item_cat")]
        public List<ItemCat> ItemCats { get; set; }
    }

    /// <summary>TOP item (goods)</summary>
    public class Item
    {
        [XmlElement("num_iid")]
        public long NumIid { get; set; }

        [XmlElement("detail_url")]
        public string DetailUrl { get; set; }

        [XmlElement("title")]
        public string Title { get; set; }

        [XmlElement("type")]
        public string Type { get; set; }

        [XmlElement("desc")]
        public string Desc { get; set; }

        [XmlElement("pic_url")]
        public string PicUrl { get; set; }

        [XmlElement("num")]
        public long Num { get; set; }

        [XmlElement("list_time")]
        public string ListTime { get; set; }

        [XmlElement("delist_time")]
        public string DelistTime { get; set; }

        [XmlElement("stuff_status")]
        public string StuffStatus { get; set; }

        [XmlElement("price")]
        public string Price { get; set; }

        [XmlElement("post_fee")]
        public string PostFee { get; set; }

        [XmlElement("express_fee")]
        public string ExpressFee { get; set; }

        [XmlElement("ems_fee")]
        public string EmsFee { get; set; }

        [XmlElement("freight_payer")]
        public string FreightPayer { get; set; }

        [XmlElement("has_invoice")]
        public bool HasInvoice { get; set; }

        [XmlElement("has_warranty")]
        public bool HasWarranty { get; set; }

        [XmlElement("has_showcase")]
        public bool HasShowcase { get; set; }

        [XmlElement("modified")]
        public string Modified { get; set; }

        [XmlElement("created")]
        public string Created { get; set; }

        [XmlElement("approve_status")]
        public string ApproveStatus { get; set; }

        [XmlElement("outer_id")]
        public string OuterId { get; set; }

        [XmlElement("is_virtual")]
        public bool IsVirtual { get; set; }

        [XmlElement("cid")]
        public long Cid { get; set; }
    }

    /// <summary>TOP refund</summary>
    public class Refund
    {
        [XmlElement("refund_id")]
        public long RefundId { get; set; }

        [XmlElement("tid")]
        public long Tid { get; set; }

        [XmlElement("oid")]
        public long Oid { get; set; }

        [XmlElement("alipay_no")]
        public string AlipayNo { get; set; }

        [XmlElement("total_fee")]
        public string TotalFee { get; set; }

        [XmlElement("buyer_nick")]
        public string BuyerNick { get; set; }

        [XmlElement("seller_nick")]
        public string SellerNick { get; set; }

        [XmlElement("created")]
        public string Created { get; set; }

        [XmlElement("order_status")]
        public string OrderStatus { get; set; }

        [XmlElement("reason")]
        public string Reason { get; set; }

        [XmlElement("address")]
        public string Address { get; set; }

        [XmlElement("title")]
        public string Title { get; set; }

        [XmlElement("sid")]
        public string Sid { get; set; }
    }

    /// <summary>TOP order line of a trade</summary>
    public class Order
    {
        [XmlElement("oid")]
        public long Oid { get; set; }

        [XmlElement("num_iid")]
        public long NumIid { get; set; }

        [XmlElement("outer_iid")]
        public string OuterIid { get; set; }

        [XmlElement("title")]
        public string Title { get; set; }

        [XmlElement("num")]
        public long Num { get; set; }

        [XmlElement("price")]
        public string Price { get; set; }

        [XmlElement("payment")]
        public string Payment { get; set; }

        [XmlElement("total_fee")]
        public string TotalFee { get; set; }

        [XmlElement("status")]
        public string Status { get; set; }

        [XmlElement("buyer_nick")]
        public string BuyerNick { get; set; }

        [XmlElement("seller_nick")]
        public string SellerNick { get; set; }

        [XmlElement("buyer_rate")]
        public bool BuyerRate { get; set; }

        [XmlElement("seller_rate")]
        public bool SellerRate { get; set; }

        [XmlElement("sku_properties_name")]
        public string SkuPropertiesName { get; set; }
    }

    /// <summary>TOP trade</summary>
    public class Trade
    {
        public Trade()
        {
            // Orders is an empty list when the answer has no orders element. The SDK's Trade
            // leaves it null then.
            this.Orders = new List<Order>();
        }

        [XmlElement("tid")]
        public long Tid { get; set; }

        [XmlElement("status")]
        public string Status { get; set; }

        [XmlElement("title")]
        public string Title { get; set; }

        [XmlElement("num_iid")]
        public long NumIid { get; set; }

        [XmlElement("num")]
        public long Num { get; set; }

        [XmlElement("price")]
        public string Price { get; set; }

        [XmlElement("payment")]
        public string Payment { get; set; }

        [XmlElement("total_fee")]
        public string TotalFee { get; set; }

        [XmlElement("post_fee")]
        public string PostFee { get; set; }

        [XmlElement("buyer_nick")]
        public string BuyerNick { get; set; }

        [XmlElement("seller_nick")]
        public string SellerNick { get; set; }

        [XmlElement("buyer_rate")]
        public bool BuyerRate { get; set; }

        [XmlElement("seller_rate")]
        public bool SellerRate { get; set; }

        [XmlElement("created")]
        public string Created { get; set; }

        [XmlElement("pay_time")]
        public string PayTime { get; set; }

        [XmlElement("end_time")]
        public string EndTime { get; set; }

        [XmlElement("alipay_no")]
        public string AlipayNo { get; set; }

        [XmlElement("buyer_alipay_no")]
        public string BuyerAlipayNo { get; set; }

        [XmlElement("alipay_warn_msg")]
        public string AlipayWarnMsg { get; set; }

        [XmlElement("buyer_message")]
        public string BuyerMessage { get; set; }

        [XmlElement("buyer_memo")]
        public string BuyerMemo { get; set; }

        [XmlElement("seller_memo")]
        public string SellerMemo { get; set; }

        [XmlElement("receiver_state")]
        public string ReceiverState { get; set; }

        [XmlElement("receiver_city")]
        public string ReceiverCity { get; set; }

        [XmlElement("receiver_district")]
        public string ReceiverDistrict { get; set; }

        [XmlElement("receiver_address")]
        public string ReceiverAddress { get; set; }

        [XmlElement("receiver_mobile")]
        public string ReceiverMobile { get; set; }

        [XmlElement("receiver_phone")]
        public string ReceiverPhone { get; set; }

        [XmlArray("orders")]
        [XmlArrayItem("order")]
        public List<Order> Orders { get; set; }
    }

    /// <summary>TOP trade rate (comment)</summary>
    public class TradeRate
    {
        [XmlElement("tid")]
        public long Tid { get; set; }

        [XmlElement("oid")]
        public long Oid { get; set; }

        [XmlElement("role")]
        public string Role { get; set; }

        [XmlElement("nick")]
        public string Nick { get; set; }

        [XmlElement("result")]
        public string Result { get; set; }

        [XmlElement("created")]
        public string Created { get; set; }

        [XmlElement("rated_nick")]
        public string RatedNick { get; set; }

        [XmlElement("item_title")]
        public string ItemTitle { get; set; }

        [XmlElement("item_price")]
        public string ItemPrice { get; set; }

        [XmlElement("content")]
        public string Content { get; set; }

        [XmlElement("reply")]
        public string Reply { get; set; }
    }

    /// <summary>TOP result of a shipment</summary>
    public class Shipping
    {
        [XmlElement("is_success")]
        public bool IsSuccess { get; set; }
    }
}
