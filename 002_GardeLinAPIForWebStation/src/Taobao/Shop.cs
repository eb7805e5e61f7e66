using System;
using Top.Api;
using Top.Api.Request;
using Top.Api.Response;
using Top.Api.Util;

namespace GardeLin.APIForWebStation.Taobao
{
    /// <summary>
    /// 淘宝的店铺类
    /// </summary>
    public sealed class Shop : IShop, ITrade, IComment
    {
        /// <summary>
        /// Session string handed to Execute through GetSession by the seller-specific calls;
        /// GetBusinessCategory runs without it.
        /// </summary>
        private string _session;

        /// <summary>
        /// 会话码
        /// </summary>
        public string Session
        {
            get { return _session; }
            set { _session = value; }
        }
        
        private string _AppToken;

        /// <summary>
        /// 授权码
        /// </summary>
        public string AppToken
        {
            get { return _AppToken; }
            set { _AppToken = value; }
        }

        /// <summary>
        /// Secret that GetClient passes, together with _appKey, to each new DefaultTopClient; it is
        /// read on every call, so a change affects the next request.
        /// </summary>
        private string _AppSecret;

        /// <summary>
        /// API密钥(AppSecret)
        /// </summary>
        public string AppSecret
        {
            get { return _AppSecret; }
            set { _AppSecret = value; }
        }
        
        /// <summary>
        /// Application key read by GetClient each time a client is built, so a change takes effect
        /// on the next API call.
        /// </summary>
        private string _appKey;

        /// <summary>
        /// APPKEY
        /// </summary>
        public string AppKey
        {
            get { return _appKey; }
            set { _appKey = value; }
        }

        private string _loginName;
        
        /// <summary>
        /// 登录名
        /// </summary>
        public string LoginName
        {
            get { return _loginName; }
            set { _loginName = value; }
        }
        private string _password;
        
        /// <summary>
        /// 密码
        /// </summary>
        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        private string _shopURL;
        
        /// <summary>
        /// 店铺地址
        /// </summary>
        public string ShopURL
        {
            get { return _shopURL; }
            set { _shopURL = value; }
        }

        #region IShop 成员
        
        /// <summary>
        /// 测试链接
        /// </summary>
        /// <returns>连接是否正常</returns>
        public bool TestConnection()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 获得商品类别
        /// </summary>
        /// <param name="parentID">上级类别id，如果为空，则为根类别</param>
        /// <returns>商品类别列表</returns>
        public CategoryInfo[] GetBusinessCategory(string parentID)
        {
            // A fresh client is created for this call from the current AppKey and AppSecret.
            ITopClient client = this.GetClient();
            ItemcatsGetRequest req = new ItemcatsGetRequest();
            // An empty, null or non-numeric parentID leaves ParentCid unset, and the check below
            // then asks for the root level.
            if (!String.IsNullOrEmpty(parentID))
            {
                try
                {
                    // Only FormatException is swallowed; a numeric string too large for a long,
                    // such as twenty nines, raises OverflowException to the caller.
                    req.ParentCid = Convert.ToInt64(parentID);
                }
                catch (FormatException) { }
            }
            // Example: parentID "abc" fails to parse, ParentCid stays null and becomes 0, so the
            // call returns the top-level categories exactly as for an empty parentID.
            if (!req.ParentCid.HasValue)
                req.ParentCid = 0;
            req.Fields = "cid, name, status,sort_order,parent_cid,is_parent";

            // This request is executed without the session, unlike the seller-specific calls
            // below.
            ItemcatsGetResponse res = client.Execute(req);
            if (!res.IsError)    //Success
            {
                // The array has one slot per returned category, filled in response order by the
                // running index i.
                CategoryInfo[] cic = new CategoryInfo[res.ItemCats.Count];
                int i = 0;
                foreach (Top.Api.Domain.ItemCat cat in res.ItemCats)
                {
                    // Numeric ids are returned as strings; the status text goes through
                    // GetCategoryStatus, where anything other than "deleted" counts as Normal.
                    cic[i] = new CategoryInfo(
                        cat.Cid.ToString(),
                        cat.ParentCid.ToString(),
                        cat.Name,
                        cat.IsParent,
                        cat.SortOrder,
                        this.GetCategoryStatus(cat.Status)
                        );
                    i++;
                }
                return cic;

            }
            else    //Failed
            {
                // The error response is passed to WriteTaobaoLog, then its ErrMsg becomes the
                // message of a plain Exception.
                this.WriteTaobaoLog(res);
                throw new Exception(res.ErrMsg);
            }
        }

        /// <summary>
        /// 获得用户商品类别
        /// </summary>
        /// <returns>镇店宝贝和宝贝推荐中所设置的淘宝类目</returns>
        public CategoryInfo[] GetCustomCategory()
        {
            ITopClient client = this.GetClient();
            ItemcatsAuthorizeGetRequest req = new ItemcatsAuthorizeGetRequest();
            // Field names carry the item_cat prefix because the categories come nested inside the
            // seller-authorization object read below.
            req.Fields = "item_cat.cid, item_cat.name, item_cat.status,item_cat.sort_order,item_cat.parent_cid,item_cat.is_parent";

            // Unlike GetBusinessCategory, this request carries the stored session.
            ItemcatsAuthorizeGetResponse res = client.Execute(req, this.GetSession());
            if (!res.IsError)    //Success
            {
                // The categories are read from SellerAuthorize.ItemCats and converted the same way
                // as in GetBusinessCategory.
                CategoryInfo[] cic = new CategoryInfo[res.SellerAuthorize.ItemCats.Count];
                int i = 0;
                foreach (Top.Api.Domain.ItemCat cat in res.SellerAuthorize.ItemCats)
                {
                    cic[i] = new CategoryInfo(
                        cat.Cid.ToString(),
                        cat.ParentCid.ToString(),
                        cat.Name,
                        cat.IsParent,
                        cat.SortOrder,
                        this.GetCategoryStatus(cat.Status)
                        );
                    i++;
                }
                return cic;

            }
            else    //Failed
            {
                this.WriteTaobaoLog(res);
                throw new Exception(res.ErrMsg);
            }
                
        }
        
        /// <summary>
        /// 搜索销售中的商品(标题支持模糊查找)
        /// </summary>
        /// <param name="title">商品标题</param>
        /// <param name="categoryID_B">商垫类目</param>
        /// <param name="categoryID_C">卖家自定义类目</param>
        /// <param name="modifiedStart">更新时间(开始)</param>
        /// <param name="modifiedEnd">更新时间(结束)</param>
        /// <param name="pageSize">分页大小(1~100)</param>
        /// <param name="pageNumber">当前页码数(起始值：1)</param>
        /// <param name="itemCount">商品总数</param>
        /// <returns>商品列表</returns>
        public ItemInfo[] SearchOnSale(string title, string categoryID_B, string categoryID_C, DateTime? modifiedStart, DateTime? modifiedEnd, byte pageSize, int pageNumber, out int itemCount)
        {
            ITopClient client = this.GetClient();
            ItemsOnsaleGetRequest req = new ItemsOnsaleGetRequest();
            // SearchInStock and GetItem use the same field list. BuildItem reads some properties,
            // such as Desc, DetailUrl and the fee strings, whose names are not in it.
            req.Fields = "approve_status,num_iid,title,nick,type,cid,pic_url,num,props,valid_thru,list_time,price,has_discount,has_invoice,has_warranty,has_showcase,modified,delist_time,postage_id,seller_cids,outer_id";
            // The title goes in as the query text; a null title is passed as is.
            req.Q = title;
            // A non-numeric categoryID_B is dropped silently, so the search then runs without a
            // marketplace category filter instead of failing.
            if (!String.IsNullOrEmpty(categoryID_B))
            {
                try
                {
                    req.Cid = Convert.ToInt64(categoryID_B);
                }
                catch (FormatException) { }
            }
            // The seller category string is passed unchanged, null included.
            req.SellerCids = categoryID_C;
            req.StartModified = modifiedStart;
            req.EndModified = modifiedEnd;
            // Neither paging value is checked here. pageSize is a byte, so it cannot exceed 255,
            // and the 1–100 range in the doc is left to the API.
            req.PageSize = pageSize;
            req.PageNo = pageNumber;
            ItemsOnsaleGetResponse res = client.Execute(req, this.GetSession());
            if (!res.IsError)
            {
                ItemInfo[] items = new ItemInfo[res.Items.Count];
                int i = 0;
                foreach (Top.Api.Domain.Item taobaoItem in res.Items)
                {
                    items[i] = this.BuildItem(taobaoItem);
                    i++;
                }
                // itemCount is the total reported by the API, not items.Length; for example, if
                // the API reports 230 matches and returns a page of 100, items.Length is 100 while
                // itemCount is 230.
                itemCount = Convert.ToInt32(res.TotalResults);
                return items;
            }
            else
            {
                this.WriteTaobaoLog(res);
                throw new Exception(res.ErrMsg);
            }
        }

        /// <summary>
        /// 搜索不在销售中的商品(标题支持模糊查找)
        /// </summary>
        /// <param name="title">商品标题</param>
        /// <param name="categoryID_B">商垫类目</param>
        /// <param name="categoryID_C">卖家自定义类目</param>
        /// <param name="modifiedStart">更新时间(开始)</param>
        /// <param name="modifiedEnd">更新时间(结束)</param>
        /// <param name="pageSize">分页大小(1~100)</param>
        /// <param name="pageNumber">当前页码数(起始值：1)</param>
        /// <param name="itemCount">商品总数</param>
        /// <returns>商品列表</returns>
        public ItemInfo[] SearchInStock(string title, string categoryID_B, string categoryID_C, DateTime? modifiedStart, DateTime? modifiedEnd, byte pageSize, int pageNumber, out int itemCount)
        {
            ITopClient client = this.GetClient();
            // Apart from this inventory request type, the body is identical to SearchOnSale.
            ItemsInventoryGetRequest req = new ItemsInventoryGetRequest();
            req.Fields = "approve_status,num_iid,title,nick,type,cid,pic_url,num,props,valid_thru,list_time,price,has_discount,has_invoice,has_warranty,has_showcase,modified,delist_time,postage_id,seller_cids,outer_id";
            req.Q = title;
            if (!String.IsNullOrEmpty(categoryID_B))
            {
                try
                {
                    req.Cid = Convert.ToInt64(categoryID_B);
                }
                catch (FormatException) { }
            }
            req.SellerCids = categoryID_C;
            req.StartModified = modifiedStart;
            req.EndModified = modifiedEnd;
            req.PageSize = pageSize;
            req.PageNo = pageNumber;
            ItemsInventoryGetResponse res = client.Execute(req, this.GetSession());
            if (!res.IsError)
            {
                ItemInfo[] items = new ItemInfo[res.Items.Count];
                int i = 0;
                foreach (Top.Api.Domain.Item taobaoItem in res.Items)
                {
                    items[i] = this.BuildItem(taobaoItem);
                    i++;
                }
                itemCount = Convert.ToInt32(res.TotalResults);
                return items;
            }
            else
            {
                this.WriteTaobaoLog(res);
                throw new Exception(res.ErrMsg);
            }
        }

        /// <summary>
        /// 获得一个商品详细
        /// </summary>
        /// <param name="itemID">商品代码</param>
        /// <returns>商品详细</returns>
        public ItemInfo GetItem(string itemID)
        {
            ITopClient client = this.GetClient();
            ItemGetRequest req = new ItemGetRequest();
            req.Fields = "approve_status,num_iid,title,nick,type,cid,pic_url,num,props,valid_thru,list_time,price,has_discount,has_invoice,has_warranty,has_showcase,modified,delist_time,postage_id,seller_cids,outer_id";
            // Unlike the searches, a non-numeric itemID is not caught here: Convert.ToInt64 throws
            // FormatException before any request, while a null itemID becomes 0.
            req.NumIid = Convert.ToInt64(itemID);
            ItemGetResponse res = client.Execute(req, this.GetSession());
            if (!res.IsError)
            {
                // The single SDK item is mapped through the same BuildItem used by both searches.
                return this.BuildItem(res.Item);
            }
            else
            {
                this.WriteTaobaoLog(res);
                throw new Exception(res.ErrMsg);
            }
        }

        /// <summary>
        /// 增加一个商品
        /// </summary>
        /// <param name="item">商品信息</param>
        /// <param name="categoryID_C">自定义标题</param>
        /// <param name="photo">宝贝图片(打包的ZIP图片)</param>
        /// <param name="autoFillType">验证码处理方式</param>
        /// <returns>添加好的商品的商品信息</returns>
        public ItemInfo AddItem(ItemInfo item, string[] categoryID_C, byte[] photo, AutoFillTypes autoFillType)
        {
            ITopClient client = this.GetClient();
            ItemAddRequest req = new ItemAddRequest();
            req.Num = item.Number;
            req.Price = item.Price.ToString();
            string itemType = item.Type;
            // The type comparison ignores case, so "Auction" is kept as given, while any other
            // value, null included, is replaced by "fixed".
            if (String.Compare(itemType, "auction", true) != 0)
                itemType = "fixed";
            req.Type = itemType;
            // Every added item is declared new; the item's own StuffStatus is not read here.
            req.StuffStatus = "new";
            req.Title = item.Title;
            req.Desc = item.Description;
            // The marketplace category goes as a number and the seller's own categories as
            // comma-separated ids, as the PaiPai shop sends them.
            req.Cid = Convert.ToInt64(item.CategoryID);
            // A null array leaves SellerCids unset; an empty array gives an empty string.
            if (categoryID_C != null) req.SellerCids = string.Join(",", categoryID_C);
            ItemAddResponse res = client.Execute(req, this.GetSession());

            if (!res.IsError)
            {
                // The passed-in item is updated in place with the new numeric id and returned, so
                // the caller's object and the result are the same instance.
                item.ID = res.Item.NumIid.ToString();
                // Modified takes the creation time reported by the API; if that text does not
                // parse, DateTime.Parse throws after the item has already been created remotely.
                item.Modified = DateTime.Parse(res.Item.Created);
                return item;
            }
            else
            {
                this.WriteTaobaoLog(res);
                throw new Exception(res.ErrMsg);
            }

        }

        /// <summary>
        /// 10分钟过内通过商品代码删除一个商品
        /// </summary>
        /// <param name="itemID">商品代码</param>
        /// <returns>成功操作为TRUE</returns>
        public bool DeleteItem(string itemID)
        {
            ITopClient client = this.GetClient();
            ItemDeleteRequest req = new ItemDeleteRequest();
            // itemID must be numeric: null becomes 0, and other text throws FormatException before
            // any request is sent.
            req.NumIid = Convert.ToInt64(itemID);

            ItemDeleteResponse res = client.Execute(req, this.GetSession());
            if (!res.IsError)
            {
                // Success means the echoed id equals the input text, compared as strings ignoring
                // case: "123" matches, but "0123" does not, since the echo prints as "123".
                return String.Compare(itemID, res.Item.NumIid.ToString(), true) == 0;
            }
            else
            {
                this.WriteTaobaoLog(res);
                throw new Exception(res.ErrMsg);
            }
        }

        /// <summary>
        /// 重新上架一个商品
        /// </summary>
        /// <param name="itemID">商品代码</param>
        /// <returns>成功操作为TRUE</returns>
        public bool ListItem(string itemID, int count)
        {
            ITopClient client = this.GetClient();
            ItemUpdateListingRequest req = new ItemUpdateListingRequest();
            // count is sent as the quantity to relist along with the numeric item id.
            req.NumIid = Convert.ToInt64(itemID);
            req.Num = count;
            ItemUpdateListingResponse res = client.Execute(req, this.GetSession());
            if (!res.IsError)
            {
                // Same textual id comparison as DeleteItem.
                return String.Compare(itemID, res.Item.NumIid.ToString(), true) == 0;
            }
            else
            {
                this.WriteTaobaoLog(res);
                throw new Exception(res.ErrMsg);
            }
        }

        /// <summary>
        /// 使一个商品下架
        /// </summary>
        /// <param name="itemID">商品代码</param>
        /// <returns>成功操作为TRUE</returns>
        public bool UnListItem(string itemID)
        {
            ITopClient client = this.GetClient();
            ItemUpdateDelistingRequest req = new ItemUpdateDelistingRequest();
            req.NumIid = Convert.ToInt64(itemID);

            ItemUpdateDelistingResponse res = client.Execute(req, this.GetSession());
            if (!res.IsError)
            {
                // Returns true only when the returned id prints the same as itemID.
                return String.Compare(itemID, res.Item.NumIid.ToString(), true) == 0;
            }
            else
            {
                this.WriteTaobaoLog(res);
                throw new Exception(res.ErrMsg);
            }
        }

        /// <summary>
        /// 搜索退款请求
        /// </summary>
        /// <param name="buyer">(可选)买家昵称</param>
        /// <param name="start">(可选)开始时间</param>
        /// <param name="end">(可选)结束时间</param>
        /// <param name="pageSize">分页大小(1~100)</param>
        /// <param name="pageNumber">当前页码数(起始值：1)</param>
        /// <param name="itemCount">退款总数</param>
        /// <returns>退款列表</returns>
        public RefundInfo[] SearchRefundReceived(string buyer, DateTime? start, DateTime? end, byte pageSize, int pageNumber, out int itemCount)
        {
            ITopClient client = this.GetClient();
            RefundsReceiveGetRequest req = new RefundsReceiveGetRequest();
            // This list does not include alipay_no or address, which BuildRefund reads into
            // PaymentID and Address; GetRefund's list includes both.
            req.Fields = "refund_id,tid,title,buyer_nick,seller_nick,total_fee,status,created,refund_fee,oid,good_status,company_name,sid,payment,reason,desc,has_good_return,modified,order_status";
            req.PageNo = pageNumber;
            req.PageSize = pageSize;
            // An empty buyer nickname leaves the filter unset instead of sending an empty string.
            if (!String.IsNullOrEmpty(buyer))
                req.BuyerNick = buyer;
            req.StartModified = start;
            req.EndModified = end;
            RefundsReceiveGetResponse res = client.Execute(req, this.GetSession());

            if (res.IsError)
            {
                this.WriteTaobaoLog(res);
                throw new Exception(res.ErrMsg);
            }

            // Refunds are converted by index. BuildRefund parses the fee and creation time without
            // a guard, so one malformed refund makes the whole call throw.
            RefundInfo[] ret = new RefundInfo[res.Refunds.Count];
            for (int i = 0; i < ret.Length; i++)
            {
                ret[i] = BuildRefund(res.Refunds[i]);
            }
            // As with the item searches, this is the total across all pages.
            itemCount = Convert.ToInt32(res.TotalResults);
            return ret;
        }

        /// <summary>
        /// 获得一个退款单号
        /// </summary>
        /// <param name="refundID">退款单号</param>
        /// <returns>退款详细</returns>
        public RefundInfo GetRefund(string refundID)
        {
            ITopClient client = this.GetClient();
            RefundGetRequest req = new RefundGetRequest();
            req.Fields = "refund_id,alipay_no,tid,oid,buyer_nick,seller_nick,total_fee,status,created,refund_fee,good_status,has_good_return,payment,reason,desc,num_iid,title,price,num,good_return_time,company_name,sid,address,shipping_type,refund_remind_timeout,order_status";
            // A non-numeric refundID throws FormatException here, before any request.
            req.RefundId = Convert.ToInt64(refundID);
            RefundGetResponse res = client.Execute(req, this.GetSession());

            if (res.IsError)
            {
                this.WriteTaobaoLog(res);
                throw new Exception(res.ErrMsg);
            }

            return this.BuildRefund(res.Refund);
        }

        /// <summary>
        /// 拒绝退款
        /// </summary>
        /// <param name="refundID">退款单号</param>
        /// <param name="why">拒绝原因</param>
        /// <param name="tradeID">交易单号</param>
        /// <param name="orderID">订单单号</param>
        /// <param name="proof">拒绝凭证图片(宝贝图片限制5MB以内，仅支持JPG、GIF、PNG图片文件)</param>
        /// <returns>操作结果</returns>
        public bool RefundRefuse(string refundID, string why, string tradeID, string orderID, byte[] proof)
        {
            ITopClient client = this.GetClient();
            RefundRefuseRequest req = new RefundRefuseRequest();
            // refundID and tradeID must be numeric; orderID is optional and sent only when
            // non-empty.
            req.RefundId = Convert.ToInt64(refundID);
            req.RefuseMessage = why;
            req.Tid = Convert.ToInt64(tradeID);
            if(!String.IsNullOrEmpty(orderID))
                req.Oid = Convert.ToInt64(orderID);
            if(proof!=null)
                req.RefuseProof = new FileItem("退款凭证", proof);
            RefundRefuseResponse res = client.Execute(req, this.GetSession());
            if (!res.IsError)
            {
                // Returns true only when the refund id in the response prints the same as
                // refundID, ignoring case.
                return String.Compare(refundID, res.Refund.RefundId.ToString(), true) == 0;
            }
            else
            {
                this.WriteTaobaoLog(res);
                throw new Exception(res.ErrMsg);
            }
        }

        /// <summary>
        /// 关闭一个交易单
        /// </summary>
        /// <param name="tradeID">交易单号</param>
        /// <param name="why">关闭交易理由</param>
        /// <returns>操作结果</returns>
        public bool CloseTrade(string tradeID, string why)
        {
            ITopClient client = this.GetClient();
            TradeCloseRequest req = new TradeCloseRequest();
            // tradeID must be numeric; the close reason is passed unchanged.
            req.Tid = Convert.ToInt64(tradeID);
            req.CloseReason = why;
            TradeCloseResponse res = client.Execute(req, this.GetSession());

            if (!res.IsError)
            {
                // Same echo check as the other write methods, applied to the trade id.
                return String.Compare(tradeID, res.Trade.Tid.ToString(), true) == 0;
            }
            else
            {
                this.WriteTaobaoLog(res);
                throw new Exception(res.ErrMsg);
            }
        }

        /// <summary>
        /// 电子交易方式发货
        /// </summary>
        /// <param name="orderID">交易单id</param>
        /// <param name="phoneNumber">手机号码</param>
        /// <param name="logisticsCode">物流单号</param>
        /// <param name="remark">备注</param>
        /// <returns>成功操作则为返回true</returns>
        public bool Consign(string orderID, string phoneNumber, string logisticsCode, string remark)
        {
            ITopClient client = this.GetClient();
            DeliverySendRequest req = new DeliverySendRequest();
            // The orderID parameter is sent as the trade id (Tid).
            req.Tid = Convert.ToInt64(orderID);
            // The delivery is always declared as virtual goods, and the one phone number fills
            // both the mobile and the phone field.
            req.OrderType = "virtual_goods";
            req.SellerMobile = req.SellerPhone = phoneNumber;
            req.Memo = remark;
            DeliverySendResponse res = client.Execute(req, this.GetSession());
            // On success the result is the API's own IsSuccess flag rather than an id comparison.
            if (res.IsError)
                throw new Exception(res.ErrMsg);
            else
                return res.Shipping.IsSuccess;
        }

        /// <summary>
        /// 搜索出售的交易单
        /// </summary>
        /// <param name="start">(可选)开始时间</param>
        /// <param name="end">(可选)结束时间</param>
        /// <param name="status">(可选)交易单状态</param>
        /// <param name="buyer">(可选)买家昵称</param>
        /// <param name="pageSize">分页大小(1~100)</param>
        /// <param name="pageNumber">当前页码数(起始值：1)</param>
        /// <param name="itemCount">交易单总数</param>
        /// <returns>交易单列表</returns>
        public TradeInfo[] SearchSold(DateTime? start, DateTime? end, OrderStatus? status, string buyer, byte pageSize, int pageNumber, out int itemCount)
        {
            ITopClient client = this.GetClient();
            TradesSoldGetRequest req = new TradesSoldGetRequest();
            // Only trade ids are requested, and each trade's details come from GetTradeDetails in
            // the loop below, so a page of N trades costs N + 1 API calls.
            req.Fields = "tid";
            req.PageNo = pageNumber;
            req.PageSize = pageSize;
            req.StartCreated = start;
            req.EndCreated = end;
            req.BuyerNick = buyer;
            // Without a status no filter is set; OrderStatus.Unknown maps to null in
            // GetOrderStatusString and so also leaves Status null.
            if (status.HasValue)
                req.Status = this.GetOrderStatusString(status.Value);
            TradesSoldGetResponse res = client.Execute(req, this.GetSession());
            if (res.IsError)
            {
                this.WriteTaobaoLog(res);
                throw new Exception(res.ErrMsg);
            }
            // itemCount is set before the detail calls, so it keeps the API total even when some
            // details fail.
            itemCount = Convert.ToInt32(res.TotalResults);
            TradeInfo[] ret = new TradeInfo[res.Trades.Count];
            for (int i = 0; i < ret.Length; i++)
            {
                try
                {
                    // If the detail call reports an error, GetTradeDetails returns null and
                    // BuildTrade then throws on it. The empty catch leaves that slot null, so
                    // callers can receive null entries in the array.
                    ret[i] = BuildTrade(this.GetTradeDetails(res.Trades[i].Tid));
                }
                catch { }
            }
            return ret;
        }

        /// <summary>
        /// 搜索出售的可评价的交易单
        /// </summary>
        /// <param name="start">(可选)开始时间</param>
        /// <param name="end">(可选)结束时间</param>
        /// <param name="status">(可选)评价状态</param>
        /// <param name="buyer">(可选)买家昵称</param>
        /// <param name="pageSize">分页大小(1~100)</param>
        /// <param name="pageNumber">当前页码数(起始值：1)</param>
        /// <param name="itemCount">交易单总数</param>
        /// <returns>交易单列表</returns>
        public TradeInfo[] SearchSoldForRate(DateTime? start, DateTime? end, RateStatus? status, string buyer, byte pageSize, int pageNumber, out int itemCount)
        {
            ITopClient client = this.GetClient();
            TradesSoldGetRequest req = new TradesSoldGetRequest();
            req.Fields = "tid";
            req.PageNo = pageNumber;
            req.PageSize = pageSize;
            req.StartCreated = start;
            req.EndCreated = end;
            req.BuyerNick = buyer;
            if (status.HasValue)
            {
                // The rate-status filter is applied only together with the finished-trade status:
                // RateUnSeller sends status TRADE_FINISHED and rate status RATE_UNSELLER, while a
                // null status sends neither.
                req.Status = this.GetOrderStatusString(OrderStatus.TradeFinished);
                req.RateStatus = this.GetRateStatusString(status.Value);
            }
            TradesSoldGetResponse res = client.Execute(req, this.GetSession());
            if (res.IsError)
            {
                this.WriteTaobaoLog(res);
                throw new Exception(res.ErrMsg);
            }
            itemCount = Convert.ToInt32(res.TotalResults);
            TradeInfo[] ret = new TradeInfo[res.Trades.Count];
            for (int i = 0; i < ret.Length; i++)
            {
                try
                {
                    // Same per-trade detail lookup and null-on-failure behavior as in SearchSold.
                    ret[i] = BuildTrade(this.GetTradeDetails(res.Trades[i].Tid));
                }
                catch { }
            }
            return ret;
        }

        /// <summary>
        /// 搜索评论
        /// </summary>
        /// <param name="tradeID">(可选)交易单代码</param>
        /// <param name="pageSize">分页大小(1~100)</param>
        /// <param name="pageNumber">当前页码数(起始值：1)</param>
        /// <param name="itemCount">评价总数</param>
        /// <returns>评价列表</returns>
        public CommentInfo[] SearchComments(string tradeID, byte pageSize, int pageNumber, out int itemCount)
        {
            ITopClient client = this.GetClient();
            TraderatesGetRequest req = new TraderatesGetRequest();
            req.Fields = "tid,oid,role,nick,result,created,rated_nick,item_title,item_price,content,reply";
            req.PageNo = pageNumber;
            req.PageSize = pageSize;
            // The rate type "get" and the role "buyer" are fixed here and not exposed as
            // parameters.
            req.RateType = "get";
            req.Role = "buyer";
            // An empty tradeID leaves the trade filter unset; a non-empty one must be numeric, or
            // Convert.ToInt64 throws.
            if (!String.IsNullOrEmpty(tradeID))
                req.Tid = Convert.ToInt64(tradeID);
           
            // This request is sent with the seller's session.
            TraderatesGetResponse res = client.Execute(req, this.GetSession());
            if (res.IsError)
            {
                this.WriteTaobaoLog(res);
                throw new Exception(res.ErrMsg);
            }
            itemCount = Convert.ToInt32(res.TotalResults);
            // Each rate goes through BuildCommect, which parses the creation time and item price
            // without a guard, so one malformed rate fails the whole page.
            CommentInfo[] ret = new CommentInfo[res.TradeRates.Count];
            for (int i = 0; i < ret.Length; i++)
                ret[i] = this.BuildCommect(res.TradeRates[i]);

            return ret;
        }

        /// <summary>
        /// 增加一个评论
        /// </summary>
        /// <param name="comment">评论</param>
        /// <returns>成功操作则为返回TRUE</returns>
        public bool PostComment(CommentInfo comment)
        {
            ITopClient client = this.GetClient();
            TraderateAddRequest req = new TraderateAddRequest();
            req.Tid = Convert.ToInt64(comment.TradeID);
            // CommentResults.Unknow maps to null here, so the request then carries no result
            // value.
            req.Result = this.GetCommentResultString(comment.Result);
            // The role is the enum name in lower case, so BusinessParties.Seller is sent as
            // "seller".
            req.Role = comment.Role.ToString().ToLower();
            if (!String.IsNullOrEmpty(comment.OrderID))
                req.Oid = Convert.ToInt64(comment.OrderID);
            req.Content = comment.Content;
            TraderateAddResponse res = client.Execute(req, this.GetSession());
            if (!res.IsError)
            {
                // Returns true only when the trade id in the response prints the same as
                // comment.TradeID.
                return String.Compare(comment.TradeID, res.TradeRate.Tid.ToString(), true) == 0;
            }
            else
            {
                this.WriteTaobaoLog(res);
                throw new Exception(res.ErrMsg);
            }
        }

        #endregion

        /// <summary>
        /// 获得交易单详细
        /// </summary>
        /// <param name="tradeID">交易单详细</param>
        /// <returns>交易单详细</returns>
        private Top.Api.Domain.Trade GetTradeDetails(long tradeID)
        {
            ITopClient client = this.GetClient();
            TradeFullinfoGetRequest req = new TradeFullinfoGetRequest();
            // Requests the full trade, including its nested orders, which BuildTrade and
            // BuildOrder read.
            req.Fields = "seller_nick,buyer_nick,title,type,created,tid,seller_rate,buyer_flag,buyer_rate,status,payment,adjust_fee,post_fee,total_fee,pay_time,end_time,modified,consign_time,buyer_obtain_point_fee,point_fee,real_point_fee,received_payment,commission_fee,buyer_memo,seller_memo,alipay_no,buyer_message,pic_path,num_iid,num,price,buyer_alipay_no,receiver_name,receiver_state,receiver_city,receiver_district,receiver_address,receiver_zip,receiver_mobile,receiver_phone,buyer_email,seller_flag,seller_alipay_no,seller_mobile,seller_phone,seller_name,seller_email,available_confirm_fee,has_post_fee,timeout_action_time,snapshot_url,cod_fee,cod_status,shipping_type,trade_memo,is_3D,buyer_memo,buyer_email,orders";
            req.Tid = tradeID;
            TradeFullinfoGetResponse res = client.Execute(req, this.GetSession());
            // Unlike the public methods, an error response yields null rather than an exception;
            // both trade searches rely on their catch blocks to absorb the failure that follows.
            if (res.IsError)
            {
                this.WriteTaobaoLog(res);
                return null;
            }
            return res.Trade;
        }

        /// <summary>
        /// 把返回错误写入日志
        /// </summary>
        /// <param name="res">返回结果</param>
        private void WriteTaobaoLog(TopResponse res)
        {
        }

        /// <summary>
        /// 获得ITopClient
        /// </summary>
        private ITopClient GetClient()
        {
            // Every client targets this fixed REST gateway over HTTPS.
            string url = "https://gw.api.taobao.com/router/rest";
            return new DefaultTopClient(url, this._appKey, this._AppSecret);
        }

        /// <summary>
        /// 获得用户会话
        /// </summary>
        /// <returns>用户会话</returns>
        private string GetSession()
        {
            // Returns the Session property's value unchanged, null if it was never set.
            return this._session;
        }

        /// <summary>
        /// 获得类别状态
        /// </summary>
        /// <param name="input">原始文字</param>
        /// <returns>类别状态</returns>
        private CategoryStatus GetCategoryStatus(string input)
        {
            // Case-insensitive: "Deleted" or "DELETED" give Deleted, and every other value, null
            // included, gives Normal.
            if (String.Compare(input, "deleted", true) == 0)
                return CategoryStatus.Deleted;
            return CategoryStatus.Normal;
        }

        /// <summary>
        /// 获得交易方
        /// </summary>
        /// <param name="input">原始文字</param>
        /// <returns>交易方</returns>
        private BusinessParties GetBusinessParties(string input)
        {
            // Only "seller" in any case maps to Seller; everything else, null or empty included,
            // falls back to Buyer.
            if (String.Compare(input, "seller", true) == 0)
                return BusinessParties.Seller;
            return BusinessParties.Buyer;
        }

        /// <summary>
        /// 获得出售状态
        /// </summary>
        /// <param name="input">原始文字</param>
        /// <returns>出售状态</returns>
        private SaleStatus GetSaleStatus(string input)
        {
            // "onsale" in any case gives OnSale; any other approve status, for example "instock",
            // gives InStock.
            if (String.Compare(input, "onsale", true) == 0)
                return SaleStatus.OnSale;
            return SaleStatus.InStock;
        }

        /// <summary>
        /// 获得订单状态
        /// </summary>
        /// <param name="input">原始文字</param>
        /// <returns>订单状态</returns>
        private OrderStatus GetOrderStatus(string input)
        {
            // The input is upper-cased before matching, so lower-case status text is accepted. A
            // null input throws NullReferenceException from ToUpper, and unrecognized text gives
            // Unknown.
            switch (input.ToUpper())
            {
                case "TRADE_NO_CREATE_PAY":
                    return OrderStatus.TradeNoCreatePay;
                case "WAIT_BUYER_PAY":
                    return OrderStatus.WaitBuyerPay;
                case "WAIT_SELLER_SEND_GOODS":
                    return OrderStatus.WaitSellerSendGoods;
                case "WAIT_BUYER_CONFIRM_GOODS":
                    return OrderStatus.WaitBuyerConfirmGoods;
                case "TRADE_BUYER_SIGNED":
                    return OrderStatus.TradeBuyerSigned;
                case "TRADE_CLOSED":
                    return OrderStatus.TradeClosed;
                case "TRADE_FINISHED":
                    return OrderStatus.TradeFinished;
                // The platform's closed-by-Taobao status maps to the program's generic
                // TradeClosedByBusiness.
                case "TRADE_CLOSED_BY_TAOBAO":
                    return OrderStatus.TradeClosedByBusiness;
                case "ALL_WAIT_PAY":
                    return OrderStatus.AllWaitPay;
                case "ALL_CLOSED":
                    return OrderStatus.AllClosed;
                default:
                    return OrderStatus.Unknown;
            }
        }

        /// <summary>
        /// 获得订单状态的字符串
        /// </summary>
        /// <param name="input">订单状态</param>
        /// <returns>订单状态的字符串</returns>
        private string GetOrderStatusString(OrderStatus input)
        {
            // Exact inverse of GetOrderStatus for the ten known statuses; Unknown and any other
            // value give null.
            switch (input)
            {
                case OrderStatus.TradeNoCreatePay:
                    return "TRADE_NO_CREATE_PAY";
                case OrderStatus.WaitBuyerPay:
                    return "WAIT_BUYER_PAY";
                case OrderStatus.WaitSellerSendGoods:
                    return "WAIT_SELLER_SEND_GOODS";
                case OrderStatus.WaitBuyerConfirmGoods:
                    return "WAIT_BUYER_CONFIRM_GOODS";
                case OrderStatus.TradeBuyerSigned:
                    return "TRADE_BUYER_SIGNED";
                case OrderStatus.TradeClosed:
                    return "TRADE_CLOSED";
                case OrderStatus.TradeFinished:
                    return "TRADE_FINISHED";
                case OrderStatus.TradeClosedByBusiness:
                    return "TRADE_CLOSED_BY_TAOBAO";
                case OrderStatus.AllWaitPay:
                    return "ALL_WAIT_PAY";
                case OrderStatus.AllClosed:
                    return "ALL_CLOSED";
                default:
                    return null;
            }
        }

        /// <summary>
        /// 获得评价结果
        /// </summary>
        /// <param name="input">原始文字</param>
        /// <returns>评价结果</returns>
        private CommentResults GetCommentResult(string input)
        {
            // Same upper-casing and null behavior as GetOrderStatus; unrecognized text gives
            // Unknow.
            switch (input.ToUpper())
            {
                case "GOOD":
                    return CommentResults.Good;
                // The API's neutral result is the program's NotBad.
                case "NEUTRAL":
                    return CommentResults.NotBad;
                case "BAD":
                    return CommentResults.Bad;
                default:
                    return CommentResults.Unknow;
            }
        }

        /// <summary>
        /// 获得评价结果的字符串
        /// </summary>
        /// <param name="input">评价结果</param>
        /// <returns>评价结果的字符串</returns>
        private string GetCommentResultString(CommentResults input)
        {
            // Inverse of GetCommentResult using lower-case API strings; Unknow yields null.
            switch (input)
            {
                case CommentResults.Good:
                    return "good";
                case CommentResults.NotBad:
                    return "neutral";
                case CommentResults.Bad:
                    return "bad";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Maps rate-status text to RateStatus after upper-casing it; null throws from ToUpper, and
        /// unknown text gives Unknown.
        /// </summary>
        private RateStatus GetRateStatus(string input)
        {
            switch (input.ToUpper())
            {
                case "RATE_BUYER_UNSELLER":
                    return RateStatus.RateBuyerUnSeller;
                case "RATE_UNBUYER":
                    return RateStatus.RateUnBuyer;
                case "RATE_UNBUYER_SELLER":
                    return RateStatus.RateUnBuyerSeller;
                case "RATE_UNSELLER":
                    return RateStatus.RateUnSeller;
                default:
                    return RateStatus.Unknown;
            }
        }

        /// <summary>
        /// Inverse of GetRateStatus. Unknown yields null, which SearchSoldForRate assigns to the
        /// rate filter.
        /// </summary>
        private string GetRateStatusString(RateStatus input)
        {
            switch (input)
            {
                case RateStatus.RateBuyerUnSeller:
                    return "RATE_BUYER_UNSELLER";
                case RateStatus.RateUnBuyer:
                    return "RATE_UNBUYER";
                case RateStatus.RateUnBuyerSeller:
                    return "RATE_UNBUYER_SELLER";
                case RateStatus.RateUnSeller:
                    return "RATE_UNSELLER";
                default:
                    return null;
            }
        }

        /// <summary>
        /// 由淘宝API的商品类生成ItemInfo
        /// </summary>
        /// <param name="taobaoItem">淘宝API的商品类别</param>
        /// <returns>ItemInfo</returns>
        private ItemInfo BuildItem(Top.Api.Domain.Item taobaoItem)
        {
            // Each text-to-date and text-to-decimal conversion below sits in its own try block, so
            // a missing or malformed value leaves that property at its default while the rest
            // still copy.
            ItemInfo ret = new ItemInfo();
            ret.ID = taobaoItem.NumIid.ToString();
            ret.Url = taobaoItem.DetailUrl;
            ret.Title = taobaoItem.Title;
            ret.Type = taobaoItem.Type;
            ret.Description = taobaoItem.Desc;
            ret.PhotoUrl = taobaoItem.PicUrl;
            ret.Number = taobaoItem.Num;
            try
            {
                ret.ListTime = DateTime.Parse(taobaoItem.ListTime);
            }
            catch { }
            try
            {
                ret.UnlistTime = DateTime.Parse(taobaoItem.DelistTime);
            }
            catch { }
            ret.StuffStatus = taobaoItem.StuffStatus;
            try
            {
                ret.Price = decimal.Parse(taobaoItem.Price);
            }
            catch { }
            try
            {
                // PostFee is set only if all three fee strings parse; if any one is null or
                // malformed, none of them is kept.
                ret.PostFee = new PostFees(decimal.Parse(taobaoItem.PostFee), decimal.Parse(taobaoItem.ExpressFee), decimal.Parse(taobaoItem.EmsFee));
            }
            catch { }
            // A missing freight payer counts as Buyer through GetBusinessParties' fallback.
            ret.FreightPayer = this.GetBusinessParties(taobaoItem.FreightPayer);
            ret.HasInvoice = taobaoItem.HasInvoice;
            ret.HasWarranty = taobaoItem.HasWarranty;
            ret.HasShowcase = taobaoItem.HasShowcase;
            try
            {
                ret.Modified = DateTime.Parse(taobaoItem.Modified);
            }
            catch { }
            // Any approve status other than "onsale" reports the item as InStock.
            ret.ApproveStatus = this.GetSaleStatus(taobaoItem.ApproveStatus);
            ret.OutID = taobaoItem.OuterId;
            ret.IsVirtual = taobaoItem.IsVirtual;
            ret.CategoryID = taobaoItem.Cid.ToString();
            return ret;
        }

        /// <summary>
        /// 由淘宝的退款类生成RefundInfo
        /// </summary>
        /// <param name="input">淘宝的退款</param>
        /// <returns>退款</returns>
        private RefundInfo BuildRefund(Top.Api.Domain.Refund input)
        {
            // Unlike BuildItem, nothing here is guarded: a null or malformed TotalFee or Created
            // makes decimal.Parse or DateTime.Parse throw, and GetOrderStatus throws on a null
            // OrderStatus.
            RefundInfo ret = new RefundInfo();

            ret.RefundID = input.RefundId.ToString();
            ret.TradeID = input.Tid.ToString();
            ret.OrderID = input.Oid.ToString();
            ret.PaymentID = input.AlipayNo;
            ret.TotleFee = decimal.Parse(input.TotalFee);
            ret.Buyer = input.BuyerNick;
            ret.Seller = input.SellerNick;
            ret.Time = DateTime.Parse(input.Created);
            ret.OrderStatus = this.GetOrderStatus(input.OrderStatus);
            ret.Reason = input.Reason;
            ret.Address = input.Address;
            ret.Title = input.Title;
            ret.ShipID = input.Sid;

            return ret;
        }

        /// <summary>
        /// 由淘宝的订单类生成OrderInfo
        /// </summary>
        /// <param name="input">淘宝的订单</param>
        /// <returns>订单</returns>
        private OrderInfo BuildOrder(Top.Api.Domain.Order input)
        {
            // Copies one SDK order line. The numeric conversions are guarded one by one, but
            // GetOrderStatus is not, so a null order status throws out of BuildTrade.
            OrderInfo ret = new OrderInfo();
            ret.BuyerID = input.BuyerNick;
            ret.BuyerRated = input.BuyerRate;
            ret.ItemID = input.NumIid.ToString();
            try
            {
                ret.Number = Convert.ToDecimal(input.Num);
            }
            catch { }
            ret.OrderID = input.Oid.ToString();
            ret.OutID = input.OuterIid;
            try
            {
                ret.Payment = Convert.ToDecimal(input.Payment);
            }
            catch { }
            try
            {
                ret.Price = Convert.ToDecimal(input.Price);
            }
            catch { }
            ret.SellerID = input.SellerNick;
            ret.SellerRated = input.SellerRate;
            ret.Status = this.GetOrderStatus(input.Status);
            ret.Title = input.Title;
            try
            {
                ret.TotalFee = Convert.ToDecimal(input.TotalFee);
            }
            catch { }
            ret.SkuProperties = input.SkuPropertiesName;
            return ret;
        }

        /// <summary>
        /// 由淘宝的交易类生成TradeInfo
        /// </summary>
        /// <param name="input">淘宝的交易类</param>
        /// <returns>交易类</returns>
        private TradeInfo BuildTrade(Top.Api.Domain.Trade input)
        {
            // input must not be null, since the first property read would throw. The numeric and
            // date conversions below are each guarded and leave defaults on failure.
            TradeInfo ret = new TradeInfo();
            ret.BuyerID = input.BuyerNick;
            ret.BuyerRated = input.BuyerRate;
            ret.ItemID = input.NumIid.ToString();
            try
            {
                ret.Number = Convert.ToDecimal(input.Num);
            }
            catch { }
            try
            {
                ret.Payment = Convert.ToDecimal(input.Payment);
            }
            catch { }
            try
            {
                ret.Price = Convert.ToDecimal(input.Price);
            }
            catch { }
            ret.SellerID = input.SellerNick;
            ret.SellerRated = input.SellerRate;
            ret.Status = this.GetOrderStatus(input.Status);
            ret.Title = input.Title;
            try
            {
                ret.TotalFee = Convert.ToDecimal(input.TotalFee);
            }
            catch { }
            try
            {
                ret.EndDate = DateTime.Parse(input.EndTime);
            }
            catch { }
            ret.BuyerMessage = input.BuyerMessage;
            ret.PaymentWarnMessage = input.AlipayWarnMsg;
            try
            {
                ret.CreatedDate = DateTime.Parse(input.Created);
            }
            catch { }
            ret.TradeID = input.Tid.ToString();
            ret.PaymentID = input.AlipayNo;
            ret.BuyerPaymentID = input.BuyerAlipayNo;
            ret.SellerMemo = input.SellerMemo;
            ret.BuyerMemo = input.BuyerMemo;
            try
            {
                ret.PayTime = DateTime.Parse(input.PayTime);
            }
            catch { }
            try
            {
                ret.PostFee = Convert.ToDecimal(input.PostFee);
            }
            catch { }
            // Region parts are joined directly and the street part follows a NUL character: state
            // "A", city "B", district "C" and street "D" give "ABC\0D". Null parts format as empty
            // strings.
            ret.ReceiverAddress = string.Format("{0}{1}{2}\0{3}",
                    input.ReceiverState, input.ReceiverCity, input.ReceiverDistrict, input.ReceiverAddress);
            ret.ReceiverPhone1 = input.ReceiverMobile;
            ret.ReceiverPhone2 = input.ReceiverPhone;
            // A null order list is skipped; otherwise each SDK order is converted by BuildOrder
            // and appended in the SDK's order.
            if (input.Orders != null)
                foreach (Top.Api.Domain.Order order in input.Orders)
                {
                    ret.Orders.Add(this.BuildOrder(order));
                }

            return ret;
        }

        /// <summary>
        /// 由淘宝评论生成CommentInfo
        /// </summary>
        /// <param name="input">淘宝的评论</param>
        /// <returns>评论</returns>
        private CommentInfo BuildCommect(Top.Api.Domain.TradeRate input)
        {
            CommentInfo ret = new CommentInfo();
            ret.TradeID = input.Tid.ToString();
            ret.OrderID = input.Oid.ToString();
            // Only "buyer", ignoring case, gives Buyer; every other role, null included, gives
            // Seller, the opposite fallback from GetBusinessParties.
            ret.Role = String.Compare(input.Role, "buyer", true) == 0 ? BusinessParties.Buyer : BusinessParties.Seller;
            ret.From = input.Nick;
            // The creation time and, below, the item price are parsed without a guard, so a
            // missing or malformed value throws out to SearchComments.
            ret.CommentTime = DateTime.Parse(input.Created);
            ret.To = input.RatedNick;
            ret.ItemTitle = input.ItemTitle;
            ret.Content = input.Content;
            ret.Reply = input.Reply;
            ret.Price = decimal.Parse(input.ItemPrice);
            ret.Result = this.GetCommentResult(input.Result);
            return ret;
        }

        private void Test()
        {
            Console.WriteLine(this.GetSession());

        }

    }
}
