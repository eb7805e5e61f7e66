// Stand-in for the Taobao TOP SDK (namespace Top.Api.Request), which no registry serves.
// Written from its callers in 002_GardeLinAPIForWebStation/src/Taobao/Shop.cs; each request has
// only the parameters 002 sets. A parameter left null is not sent.
using System;
using System.Collections.Generic;
using Top.Api.Response;
using Top.Api.Util;

namespace Top.Api.Request
{
    /// <summary>taobao.itemcats.get</summary>
    public class ItemcatsGetRequest : ITopRequest<ItemcatsGetResponse>
    {
        public string Fields { get; set; }
        public long? ParentCid { get; set; }

        public string GetApiName()
        {
            return "taobao.itemcats.get";
        }

        /// <summary>
        /// Unlike the TOP SDK, whose request classes check required parameters (for example fields
        /// here, or num_iid on ItemGetRequest) and throw before the call is sent, the classes in
        /// this stub do no such check, so a request with a required value left unset still builds a
        /// parameter map and is handed on as it is.
        /// </summary>
        public IDictionary<string, string> GetParameters()
        {
            TopDictionary parameters = new TopDictionary();
            parameters.Add("fields", this.Fields);
            parameters.Add("parent_cid", this.ParentCid);
            return parameters;
        }
    }

    /// <summary>taobao.itemcats.authorize.get</summary>
    public class ItemcatsAuthorizeGetRequest : ITopRequest<ItemcatsAuthorizeGetResponse>
    {
        public string Fields { get; set; }

        public string GetApiName()
        {
            return "taobao.itemcats.authorize.get";
        }

        public IDictionary<string, string> GetParameters()
        {
            TopDictionary parameters = new TopDictionary();
            parameters.Add("fields", this.Fields);
            return parameters;
        }
    }

    /// <summary>taobao.items.onsale.get</summary>
    public class ItemsOnsaleGetRequest : ITopRequest<ItemsOnsaleGetResponse>
    {
        public string Fields { get; set; }
        public string Q { get; set; }
        public long? Cid { get; set; }
        public string SellerCids { get; set; }
        public DateTime? StartModified { get; set; }
        public DateTime? EndModified { get; set; }
        public long? PageNo { get; set; }
        public long? PageSize { get; set; }

        public string GetApiName()
        {
            return "taobao.items.onsale.get";
        }

        public IDictionary<string, string> GetParameters()
        {
            TopDictionary parameters = new TopDictionary();
            parameters.Add("fields", this.Fields);
            parameters.Add("q", this.Q);
            parameters.Add("cid", this.Cid);
            parameters.Add("seller_cids", this.SellerCids);
            parameters.Add("start_modified", this.StartModified);
            parameters.Add("end_modified", this.EndModified);
            parameters.Add("page_no", this.PageNo);
            parameters.Add("page_size", this.PageSize);
            return parameters;
        }
    }

    /// <summary>taobao.items.inventory.get</summary>
    public class ItemsInventoryGetRequest : ITopRequest<ItemsInventoryGetResponse>
    {
        public string Fields { get; set; }
        public string Q { get; set; }
        public long? Cid { get; set; }
        public string SellerCids { get; set; }
        public DateTime? StartModified { get; set; }
        public DateTime? EndModified { get; set; }
        public long? PageNo { get; set; }
        public long? PageSize { get; set; }

        public string GetApiName()
        {
            return "taobao.items.inventory.get";
        }

        public IDictionary<string, string> GetParameters()
        {
            TopDictionary parameters = new TopDictionary();
            parameters.Add("fields", this.Fields);
            parameters.Add("q", this.Q);
            parameters.Add("cid", this.Cid);
            parameters.Add("seller_cids", this.SellerCids);
            parameters.Add("start_modified", this.StartModified);
            parameters.Add("end_modified", this.EndModified);
            parameters.Add("page_no", this.PageNo);
            parameters.Add("page_size", this.PageSize);
            return parameters;
        }
    }

    /// <summary>taobao.item.get</summary>
    public class ItemGetRequest : ITopRequest<ItemGetResponse>
    {
        public string Fields { get; set; }
        public long? NumIid { get; set; }

        public string GetApiName()
        {
            return "taobao.item.get";
        }

        public IDictionary<string, string> GetParameters()
        {
            TopDictionary parameters = new TopDictionary();
            parameters.Add("fields", this.Fields);
            parameters.Add("num_iid", this.NumIid);
            return parameters;
        }
    }

    /// <summary>taobao.item.add</summary>
    public class ItemAddRequest : ITopRequest<ItemAddResponse>
    {
        public long? Num { get; set; }
        public string Price { get; set; }
        public string Type { get; set; }
        public string StuffStatus { get; set; }
        public string Title { get; set; }
        public string Desc { get; set; }
        public long? Cid { get; set; }
        public string SellerCids { get; set; }

        public string GetApiName()
        {
            return "taobao.item.add";
        }

        public IDictionary<string, string> GetParameters()
        {
            TopDictionary parameters = new TopDictionary();
            parameters.Add("num", this.Num);
            parameters.Add("price", this.Price);
            parameters.Add("type", this.Type);
            parameters.Add("stuff_status", this.StuffStatus);
            parameters.Add("title", this.Title);
            parameters.Add("desc", this.Desc);
            parameters.Add("cid", this.Cid);
            parameters.Add("seller_cids", this.SellerCids);
            return parameters;
        }
    }

    /// <summary>taobao.item.delete</summary>
    public class ItemDeleteRequest : ITopRequest<ItemDeleteResponse>
    {
        public long? NumIid { get; set; }

        public string GetApiName()
        {
            return "taobao.item.delete";
        }

        public IDictionary<string, string> GetParameters()
        {
            TopDictionary parameters = new TopDictionary();
            parameters.Add("num_iid", this.NumIid);
            return parameters;
        }
    }

    /// <summary>taobao.item.update.listing</summary>
    public class ItemUpdateListingRequest : ITopRequest<ItemUpdateListingResponse>
    {
        public long? NumIid { get; set; }
        public long? Num { get; set; }

        public string GetApiName()
        {
            return "taobao.item.update.listing";
        }

        public IDictionary<string, string> GetParameters()
        {
            TopDictionary parameters = new TopDictionary();
            parameters.Add("num_iid", this.NumIid);
            parameters.Add("num", this.Num);
            return parameters;
        }
    }

    /// <summary>taobao.item.update.delisting</summary>
    public class ItemUpdateDelistingRequest : ITopRequest<ItemUpdateDelistingResponse>
    {
        public long? NumIid { get; set; }

        public string GetApiName()
        {
            return "taobao.item.update.delisting";
        }

        public IDictionary<string, string> GetParameters()
        {
            TopDictionary parameters = new TopDictionary();
            parameters.Add("num_iid", this.NumIid);
            return parameters;
        }
    }

    /// <summary>taobao.refunds.receive.get</summary>
    public class RefundsReceiveGetRequest : ITopRequest<RefundsReceiveGetResponse>
    {
        public string Fields { get; set; }
        public string BuyerNick { get; set; }
        public DateTime? StartModified { get; set; }
        public DateTime? EndModified { get; set; }
        public long? PageNo { get; set; }
        public long? PageSize { get; set; }

        public string GetApiName()
        {
            return "taobao.refunds.receive.get";
        }

        public IDictionary<string, string> GetParameters()
        {
            TopDictionary parameters = new TopDictionary();
            parameters.Add("fields", this.Fields);
            parameters.Add("buyer_nick", this.BuyerNick);
            parameters.Add("start_modified", this.StartModified);
            parameters.Add("end_modified", this.EndModified);
            parameters.Add("page_no", this.PageNo);
            parameters.Add("page_size", this.PageSize);
            return parameters;
        }
    }

    /// <summary>taobao.refund.get</summary>
    public class RefundGetRequest : ITopRequest<RefundGetResponse>
    {
        public string Fields { get; set; }
        public long? RefundId { get; set; }

        public string GetApiName()
        {
            return "taobao.refund.get";
        }

        public IDictionary<string, string> GetParameters()
        {
            TopDictionary parameters = new TopDictionary();
            parameters.Add("fields", this.Fields);
            parameters.Add("refund_id", this.RefundId);
            return parameters;
        }
    }

    /// <summary>taobao.refund.refuse</summary>
    public class RefundRefuseRequest : ITopUploadRequest<RefundRefuseResponse>
    {
        public long? RefundId { get; set; }
        public long? Tid { get; set; }
        public long? Oid { get; set; }
        public string RefuseMessage { get; set; }
        public FileItem RefuseProof { get; set; }

        public string GetApiName()
        {
            return "taobao.refund.refuse";
        }

        public IDictionary<string, string> GetParameters()
        {
            TopDictionary parameters = new TopDictionary();
            parameters.Add("refund_id", this.RefundId);
            parameters.Add("tid", this.Tid);
            parameters.Add("oid", this.Oid);
            parameters.Add("refuse_message", this.RefuseMessage);
            return parameters;
        }

        public IDictionary<string, FileItem> GetFileParameters()
        {
            Dictionary<string, FileItem> parameters = new Dictionary<string, FileItem>();
            if (this.RefuseProof != null)
                parameters.Add("refuse_proof", this.RefuseProof);
            return parameters;
        }
    }

    /// <summary>taobao.trade.close</summary>
    public class TradeCloseRequest : ITopRequest<TradeCloseResponse>
    {
        public long? Tid { get; set; }
        public string CloseReason { get; set; }

        public string GetApiName()
        {
            return "taobao.trade.close";
        }

        public IDictionary<string, string> GetParameters()
        {
            TopDictionary parameters = new TopDictionary();
            parameters.Add("tid", this.Tid);
            parameters.Add("close_reason", this.CloseReason);
            return parameters;
        }
    }

    /// <summary>taobao.delivery.send</summary>
    public class DeliverySendRequest : ITopRequest<DeliverySendResponse>
    {
        public long? Tid { get; set; }
        public string OrderType { get; set; }
        public string SellerMobile { get; set; }
        public string SellerPhone { get; set; }
        public string Memo { get; set; }

        public string GetApiName()
        {
            return "taobao.delivery.send";
        }

        public IDictionary<string, string> GetParameters()
        {
            TopDictionary parameters = new TopDictionary();
            parameters.Add("tid", this.Tid);
            parameters.Add("order_type", this.OrderType);
            parameters.Add("seller_mobile", this.SellerMobile);
            parameters.Add("seller_phone", this.SellerPhone);
            parameters.Add("memo", this.Memo);
            return parameters;
        }
    }

    /// <summary>taobao.trades.sold.get</summary>
    public class TradesSoldGetRequest : ITopRequest<TradesSoldGetResponse>
    {
        public string Fields { get; set; }
        public DateTime? StartCreated { get; set; }
        public DateTime? EndCreated { get; set; }
        public string Status { get; set; }
        public string BuyerNick { get; set; }
        public string RateStatus { get; set; }
        public long? PageNo { get; set; }
        public long? PageSize { get; set; }

        public string GetApiName()
        {
            return "taobao.trades.sold.get";
        }

        public IDictionary<string, string> GetParameters()
        {
            TopDictionary parameters = new TopDictionary();
            parameters.Add("fields", this.Fields);
            parameters.Add("start_created", this.StartCreated);
            parameters.Add("end_created", this.EndCreated);
            parameters.Add("status", this.Status);
            parameters.Add("buyer_nick", this.BuyerNick);
            parameters.Add("rate_status", this.RateStatus);
            parameters.Add("page_no", this.PageNo);
            parameters.Add("page_size", this.PageSize);
            return parameters;
        }
    }

    /// <summary>taobao.trade.fullinfo.get</summary>
    public class TradeFullinfoGetRequest : ITopRequest<TradeFullinfoGetResponse>
    {
        public string Fields { get; set; }
        public long? Tid { get; set; }

        public string GetApiName()
        {
            return "taobao.trade.fullinfo.get";
        }

        public IDictionary<string, string> GetParameters()
        {
            TopDictionary parameters = new TopDictionary();
            parameters.Add("fields", this.Fields);
            parameters.Add("tid", this.Tid);
            return parameters;
        }
    }

    /// <summary>taobao.traderates.get</summary>
    public class TraderatesGetRequest : ITopRequest<TraderatesGetResponse>
    {
        public string Fields { get; set; }
        public string RateType { get; set; }
        public string Role { get; set; }
        public long? Tid { get; set; }
        public long? PageNo { get; set; }
        public long? PageSize { get; set; }

        public string GetApiName()
        {
            return "taobao.traderates.get";
        }

        public IDictionary<string, string> GetParameters()
        {
            TopDictionary parameters = new TopDictionary();
            parameters.Add("fields", this.Fields);
            parameters.Add("rate_type", this.RateType);
            parameters.Add("role", this.Role);
            parameters.Add("tid", this.Tid);
            parameters.Add("page_no", this.PageNo);
            parameters.Add("page_size", this.PageSize);
            return parameters;
        }
    }

    /// <summary>taobao.traderate.add</summary>
    public class TraderateAddRequest : ITopRequest<TraderateAddResponse>
    {
        public long? Tid { get; set; }
        public long? Oid { get; set; }
        public string Result { get; set; }
        public string Role { get; set; }
        public string Content { get; set; }

        public string GetApiName()
        {
            return "taobao.traderate.add";
        }

        public IDictionary<string, string> GetParameters()
        {
            TopDictionary parameters = new TopDictionary();
            parameters.Add("tid", this.Tid);
            parameters.Add("oid", this.Oid);
            parameters.Add("result", this.Result);
            parameters.Add("role", this.Role);
            parameters.Add("content", this.Content);
            return parameters;
        }
    }
}
