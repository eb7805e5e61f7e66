/*
 * Shop puts the Paipai seller API behind the IShop, ITrade and IComment interfaces. Every
 * implemented call follows the same steps: GetClient builds an ApiClient from AppKey, AppSecret,
 * UID and AppToken and adds charset and format; the method adds its own arguments; Invoke posts
 * them to a page address built by GetURL; a response class parses what came back. The login and
 * key properties are shared state that every call reads, so they must be set before any request is
 * made. Most write operations throw with the server's error message when the response has HasError
 * set.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Web;

namespace GardeLin.APIForWebStation.Paipai
{
    /// <summary>
    /// 拍拍商店
    /// </summary>
    public sealed class Shop : IShop, ITrade, IComment
    {
        #region 属性
        /// <summary>
        /// Sent as sellerUin by every method that talks to the service, so it has to be the
        /// seller's account number for calls to act on the right shop.
        /// </summary>
        private string _loginName;
        /// <summary>
        /// 登录拍拍的QQ
        /// </summary>
        public string LoginName
        {
            get { return _loginName; }
            set { _loginName = value; }
        }

        private string _password;
        /// <summary>
        /// 拍拍QQ登录时的密码
        /// </summary>
        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        private string _shopURL;
        /// <summary>
        /// 商品网址
        /// </summary>
        public string ShopURL
        {
            get { return _shopURL; }
            set { _shopURL = value; }
        }

        /// <summary>
        /// Given to the ApiClient constructor and also sent as the spid argument in most write and
        /// search calls.
        /// </summary>
        private string _appKey;
        /// <summary>
        /// 应用Key
        /// </summary>
        public string AppKey
        {
            get { return _appKey; }
            set { _appKey = value; }
        }
        private string _AppSecret;
        /// <summary>
        /// 应用密钥
        /// </summary>
        public string AppSecret
        {
            get { return _AppSecret; }
            set { _AppSecret = value; }
        }

        /// <summary>
        /// Given to the ApiClient constructor and also sent as the token argument alongside spid.
        /// </summary>
        private string _AppToken;
        /// <summary>
        /// 应用令牌
        /// </summary>
        public string AppToken
        {
            get { return _AppToken; }
            set { _AppToken = value; }
        }
        private string _Session;

        public string Session
        {
            get { return _Session; }
            set { _Session = value; }
        }
        /// <summary>
        /// An int that is passed to ApiClient and sent as "uin" by the search, trade and comment
        /// calls, and as "uid" by the item add, delete, list, unlist and stock calls.
        /// </summary>
        private int _uid;
        /// <summary>
        /// 登录拍拍用户的UID
        /// </summary>
        public int UID
        {
            get { return _uid; }
            set { _uid = value; }
        }

        #endregion

        #region IShop members
        /// <summary>
        /// 测试拍拍连接
        /// </summary>
        /// <returns></returns>
        public bool TestConnection()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        /// <summary>
        /// 获取拍拍分类
        /// </summary>
        /// <param name="parentID"></param>
        /// <returns></returns>
        public CategoryInfo[] GetBusinessCategory(string parentID)
        {
            // When parentID is null or empty no navigationId is sent at all, so the service
            // chooses which level of the category list to return. This is the only call here that
            // uses the one-argument Invoke overload.
            ApiClient request = GetClient();
            if (!string.IsNullOrEmpty(parentID))
            {
                request.AddArgument("navigationId", parentID);
            }
            request.Invoke(GetURL("attr/getNavigationChildList.xhtml"));
            return (new BusinessCategoryResponse(request)).GetCategories();
        }
        /// <summary>
        /// 获取自定义分类
        /// </summary>
        /// <returns></returns>
        public CategoryInfo[] GetCustomCategory()
        {
            // Sends only the seller account besides what GetClient adds, so it returns the shop's
            // own category list rather than the service's business categories.
            ApiClient request = GetClient();
            request.AddArgument("sellerUin", _loginName);
            request.Invoke(GetURL("shop/getShopCategoryList.xhtml"));
            return (new CustomCategoryResponse(request)).GetCategories();
        }
        /// <summary>
        /// 搜索拍拍上商品
        /// </summary>
        /// <param name="title"></param>
        /// <param name="categoryID_B"></param>
        /// <param name="categoryID_C"></param>
        /// <param name="modifiedStart"></param>
        /// <param name="modifiedEnd"></param>
        /// <param name="pageSize"></param>
        /// <param name="pageNumber"></param>
        /// <param name="itemCount"></param>
        /// <returns></returns>
        public ItemInfo[] SearchOnSale(string title, string categoryID_B, string categoryID_C, DateTime? modifiedStart, DateTime? modifiedEnd, byte pageSize, int pageNumber, out int itemCount)
        {
            // Builds a paged seller item search: paging, account and fixed flags are always sent,
            // while title, category and the modified-time bounds go out only when given.
            // categoryID_B is not sent.
            ApiClient request = GetClient();
            request.AddArgument("uin", _uid);
            request.AddArgument("token", _AppToken);
            request.AddArgument("spid", _appKey);
            request.AddArgument("pageIndex", pageNumber);
            request.AddArgument("pageSize", pageSize);
            request.AddArgument("sellerUin", _loginName);
            if (!string.IsNullOrEmpty(title))
                request.AddArgument("itemName", title);
            if (!string.IsNullOrEmpty(categoryID_C))
                request.AddArgument("categoryId", categoryID_C);
            // itemState 1 is the only argument that sets this search apart from SearchInStock,
            // which sends 2 instead.
            request.AddArgument("itemState", 1);
            if (modifiedStart.HasValue)
                request.AddArgument("modifyTimeBegin", modifiedStart.Value);
            if (modifiedEnd.HasValue)
                request.AddArgument("modifyTimeEnd", modifiedEnd.Value);
            request.AddArgument("extendInfo", 0);
            request.Invoke(GetURL("item/sellerSearchItemList.xhtml"),true);
            ItemResponse response = new ItemResponse(request);
            // itemCount comes from the response total, while the returned array holds just the
            // requested page, for example 20 items out of a count of 135.
            itemCount = response.GetItemCount();
            return response.GetItems();
        }
        /// <summary>
        /// 搜索拍拍上的下架商品
        /// </summary>
        /// <param name="title"></param>
        /// <param name="categoryID_B"></param>
        /// <param name="categoryID_C"></param>
        /// <param name="modifiedStart"></param>
        /// <param name="modifiedEnd"></param>
        /// <param name="pageSize"></param>
        /// <param name="pageNumber"></param>
        /// <param name="itemCount"></param>
        /// <returns></returns>
        public ItemInfo[] SearchInStock(string title, string categoryID_B, string categoryID_C, DateTime? modifiedStart, DateTime? modifiedEnd, byte pageSize, int pageNumber, out int itemCount)
        {
            // Sends the same arguments as SearchOnSale except itemState, which is 2 here, so both
            // searches go to the same page and differ only by that value.
            ApiClient request = GetClient();
            request.AddArgument("uin", _uid);
            request.AddArgument("token", _AppToken);
            request.AddArgument("spid", _appKey);
            request.AddArgument("pageIndex", pageNumber);
            request.AddArgument("pageSize", pageSize);
            request.AddArgument("sellerUin", _loginName);
            if (!string.IsNullOrEmpty(title))
                request.AddArgument("itemName", title);
            if (!string.IsNullOrEmpty(categoryID_C))
                request.AddArgument("categoryId", categoryID_C);
            request.AddArgument("itemState", 2);
            if (modifiedStart.HasValue)
                request.AddArgument("modifyTimeBegin", modifiedStart.Value);
            if (modifiedEnd.HasValue)
                request.AddArgument("modifyTimeEnd", modifiedEnd.Value);
            request.AddArgument("extendInfo", 0);
            request.Invoke(GetURL("item/sellerSearchItemList.xhtml"),true);
            ItemResponse response = new ItemResponse(request);
            itemCount = response.GetItemCount();
            return response.GetItems();
        }
        /// <summary>
        /// 获取单个商品（该方法无法获取很多必要信息）
        /// </summary>
        /// <param name="itemID"></param>
        /// <returns></returns>
        public ItemInfo GetItem(string itemID)
        {
            // Sends just the item code and calls Invoke with false, unlike the write calls, which
            // pass true.
            ApiClient request = GetClient();
            request.AddArgument("itemCode", itemID);
            request.Invoke(GetURL("item/getItem.xhtml"),false);
            SingleItemResponse response = new SingleItemResponse(request);
            return response.GetItem();
        }
        /// <summary>
        /// 添加商品
        /// </summary>
        /// <param name="item"></param>
        /// <param name="categoryID_C"></param>
        /// <param name="photo"></param>
        /// <param name="autoFillType"></param>
        /// <returns></returns>
        public ItemInfo AddItem(ItemInfo item, string[] categoryID_C, byte[] photo, AutoFillTypes autoFillType)
        {
            // Maps the ItemInfo fields onto the addItem arguments, posts them, then copies the new
            // ID and approval status back into the item that was passed in.
            ApiClient request = GetClient();
            request.AddArgument("uid", _uid);
            request.AddArgument("token", _AppToken);
            request.AddArgument("spid", _appKey);
            request.AddArgument("sellerUin", _loginName);
            request.AddArgument("itemName", item.Title);
            if (categoryID_C != null && categoryID_C.Length > 0)
            {
                // Joins the category IDs with commas, for example {"12","34"} becomes "12,34"; a
                // null or empty array leaves categoryId out.
                string catid = string.Empty;
                for (int i = 0; i < categoryID_C.Length; i++)
                {
                    if (i > 0) catid += ',';
                    catid += categoryID_C[i];
                }
                request.AddArgument("categoryId", catid);
            }
            request.AddArgument("classId", item.CategoryID);
            // The validity duration and freightId are fixed values here rather than taken from the
            // item.
            request.AddArgument("validDuration", 1209600);
            // A new item is created in the same IS_IN_STORE state that UnListItem sets, so it is
            // not on sale until ListItem is called.
            request.AddArgument("itemState", "IS_IN_STORE");
            request.AddArgument("detailInfo", item.Description);
            // Only a Buyer freight payer gives 0; every other BusinessParties value gives 1.
            request.AddArgument("sellerPayFreight", item.FreightPayer == BusinessParties.Buyer ? 0 : 1);
            request.AddArgument("freightId", 0);
            request.AddArgument("mailPrice", item.PostFee.Normal);
            request.AddArgument("expressPrice", item.PostFee.Express);
            request.AddArgument("emsPrice", item.PostFee.Ems);
            request.AddArgument("itemLocalCode", item.OutID);
            request.AddArgument("warrantyItem", item.HasWarranty ? 1 : 0);
            request.AddArgument("invoiceItem", item.HasInvoice ? 1 : 0);
            request.AddArgument("windowItem", item.HasShowcase ? 1 : 0);
            request.AddArgument("virtualItem", item.IsVirtual ? 1 : 0);
            request.Invoke(GetURL("item/addItem.xhtml"),true);
            AddItemResponse response = new AddItemResponse(request);
            ItemInfo newItem = response.GetResponse();
            // The caller's object is changed in place and returned, so the return value and the
            // argument are the same instance.
            item.ID = newItem.ID;
            item.ApproveStatus = newItem.ApproveStatus;
            return item;
        }
        /// <summary>
        /// 删除商品
        /// </summary>
        /// <param name="itemID"></param>
        /// <returns></returns>
        public bool DeleteItem(string itemID)
        {
            // Deletes by posting the IS_PRE_DELETE state to the same modifyItemState page that
            // ListItem and UnListItem use, and throws with the server message if that fails.
            ApiClient request = GetClient();
            request.AddArgument("uid", _uid);
            request.AddArgument("token", _AppToken);
            request.AddArgument("spid", _appKey);
            request.AddArgument("sellerUin", _loginName);
            request.AddArgument("itemCode", itemID);
            request.AddArgument("itemState", "IS_PRE_DELETE");
            request.Invoke(GetURL("item/modifyItemState.xhtml"),true);
            XmlResponse response = new XmlResponse(request.GetResponseStream());
            if (response.HasError)
            {
                throw new Exception("商品删除失败：" + response.ErrorMessage);
            }
            return true;
        }
        /// <summary>
        /// 使商品上架
        /// </summary>
        /// <param name="itemID"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public bool ListItem(string itemID, int count)
        {
            // Stock must be set before the state change; if UpdateItemStock throws, its message is
            // prefixed and the IS_FOR_SALE request is never sent.
            try
            {
                UpdateItemStock(itemID, count);
            }
            catch (Exception ex)
            {
                throw new Exception("商品上架失败：" + ex.Message);
            }
            // Second request: switches the item to IS_FOR_SALE and throws with a prefixed message
            // when the response reports an error.
            ApiClient request = GetClient();
            request.AddArgument("uid", _uid);
            request.AddArgument("token", _AppToken);
            request.AddArgument("spid", _appKey);
            request.AddArgument("sellerUin", _loginName);
            request.AddArgument("itemCode", itemID);
            request.AddArgument("itemState", "IS_FOR_SALE");
            request.Invoke(GetURL("item/modifyItemState.xhtml"),true);
            XmlResponse response = new XmlResponse(request.GetResponseStream());
            if (response.HasError)
            {
                throw new Exception("商品上架失败：" + response.ErrorMessage);
            }
            return true;
        }
        /// <summary>
        /// 使商品下架
        /// </summary>
        /// <param name="itemID"></param>
        /// <returns></returns>
        public bool UnListItem(string itemID)
        {
            // Moves the item back to IS_IN_STORE, the state a newly added item starts in.
            ApiClient request = GetClient();
            request.AddArgument("uid", _uid);
            request.AddArgument("token", _AppToken);
            request.AddArgument("spid", _appKey);
            request.AddArgument("sellerUin", _loginName);
            request.AddArgument("itemCode", itemID);
            request.AddArgument("itemState", "IS_IN_STORE");
            request.Invoke(GetURL("item/modifyItemState.xhtml"),true);
            XmlResponse response = new XmlResponse(request.GetResponseStream());
            if (response.HasError)
            {
                throw new Exception("商品下架失败：" + response.ErrorMessage);
            }
            return true;
        }
        /// <summary>
        /// 修改商品库存
        /// </summary>
        /// <param name="itemID"></param>
        /// <param name="stockCount"></param>
        public void UpdateItemStock(string itemID, int stockCount)
        {
            // Reads the public properties rather than the fields, which return the same values,
            // and sends the new stock count for one item code.
            ApiClient request = GetClient();
            request.AddArgument("uid", UID);
            request.AddArgument("token", AppToken);
            request.AddArgument("spid", AppKey);
            request.AddArgument("sellerUin", LoginName);
            request.AddArgument("itemCode", itemID);
            request.AddArgument("stockCount", stockCount);
            // An error flagged in the response becomes an exception here, and any exception,
            // including one from Invoke, reaches the caller; ListItem relies on this to stop
            // before changing state.
            try
            {
                request.Invoke(GetURL("item/modifyItemStock.xhtml"),true);
                XmlResponse response = new XmlResponse(request.GetResponseStream());
                if (response.HasError)
                {
                    throw new Exception("修改商品库存时发生错误：" + response.ErrorMessage);
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #region ITrade members
        /// <summary>
        /// 查询退款订单
        /// </summary>
        /// <param name="buyer"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <param name="pageSize"></param>
        /// <param name="pageNumber"></param>
        /// <param name="itemCount"></param>
        /// <returns></returns>
        RefundInfo[] ITrade.SearchRefundReceived(string buyer,
            DateTime? start, DateTime? end, byte pageSize, int pageNumber, out int itemCount)
        {
            throw new Exception("The method or operation is not implemented.");
        }
        /// <summary>
        /// 获取单个退款订单
        /// </summary>
        /// <param name="refundID"></param>
        /// <returns></returns>
        RefundInfo ITrade.GetRefund(string refundID)
        {
            throw new Exception("The method or operation is not implemented.");
        }
        /// <summary>
        /// 拒绝退款申请
        /// </summary>
        /// <param name="refundID"></param>
        /// <param name="why"></param>
        /// <param name="tradeID"></param>
        /// <param name="orderID"></param>
        /// <param name="proof"></param>
        /// <returns></returns>
        bool ITrade.RefundRefuse(string refundID, string why, string tradeID, string orderID, byte[] proof)
        {
            throw new Exception("The method or operation is not implemented.");
        }
        /// <summary>
        /// 关闭交易
        /// </summary>
        /// <param name="tradeID"></param>
        /// <param name="why"></param>
        /// <returns></returns>
        public bool CloseTrade(string tradeID, string why)
        {
            // The reason is always sent as 0, so the why argument does not reach the service.
            ApiClient request = GetClient();
            request.AddArgument("uin", UID);
            request.AddArgument("token", AppToken);
            request.AddArgument("spid", AppKey);
            request.AddArgument("sellerUin", LoginName);
            request.AddArgument("dealCode", tradeID);
            request.AddArgument("closeReason", 0);
            request.Invoke(GetURL("deal/sellerCancelDeal.xhtml"),true);
            XmlResponse response = new XmlResponse(request.GetResponseStream());
            // Unlike most write calls, a server error gives false instead of an exception.
            return !response.HasError;
        }
        /// <summary>
        /// 获取卖出的联合订单
        /// </summary>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <param name="status"></param>
        /// <param name="buyer"></param>
        /// <param name="pageSize"></param>
        /// <param name="pageNumber"></param>
        /// <param name="itemCount"></param>
        /// <returns></returns>
        public TradeInfo[] SearchSold(DateTime? start, DateTime? end, OrderStatus? status, string buyer, byte pageSize, int pageNumber, out int itemCount)
        {
            // Searches deals with the fixed timeType CREATE; start, end and status are added only
            // when they have a value, and buyer is not sent.
            ApiClient request = GetClient();
            request.AddArgument("uin", UID);
            request.AddArgument("token", AppToken);
            request.AddArgument("spid", AppKey);
            request.AddArgument("sellerUin", LoginName);
            request.AddArgument("timeType", "CREATE");
            if (start.HasValue)
                request.AddArgument("timeBegin", start.Value);
            if (end.HasValue)
                request.AddArgument("timeEnd", end.Value);
            // The enum goes through GetOrderStatusString, so an unmapped value is sent as
            // DS_UNKNOWN rather than being rejected.
            if (status.HasValue)
                request.AddArgument("dealState", GetOrderStatusString((OrderStatus)status));
            request.AddArgument("pageIndex", pageNumber);
            request.AddArgument("pageSize", pageSize);
            request.Invoke(GetURL("deal/sellerSearchDealList.xhtml"),true);
            TradeResponse response = new TradeResponse(request);
            // Throws before itemCount is set, so on error the caller gets no count and no partial
            // page.
            if (response.HasError)
            {
                throw new Exception(response.ErrorMessage);
            }
            itemCount = response.GetItemCount();
            return response.GetTrade();
        }
        /// <summary>
        /// 获取输出的联合订单
        /// </summary>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <param name="status"></param>
        /// <param name="buyer"></param>
        /// <param name="pageSize"></param>
        /// <param name="pageNumber"></param>
        /// <param name="itemCount"></param>
        /// <returns></returns>
        public TradeInfo[] SearchSoldForRate(DateTime? start, DateTime? end, RateStatus? status, string buyer, byte pageSize, int pageNumber, out int itemCount)
        {
            itemCount = 0;
            return null;
        }
        /// <summary>
        /// 货物发货
        /// </summary>
        /// <param name="orderID"></param>
        /// <param name="phoneNumber"></param>
        /// <param name="logisticsCode"></param>
        /// <param name="remark"></param>
        /// <returns></returns>
        public bool Consign(string orderID, string phoneNumber, string logisticsCode, string remark)
        {
            // Ships a deal with a fixed logistics name and arriveDays of 1; phoneNumber is not
            // sent, and the remark goes out only when non-empty.
            ApiClient request = GetClient();
            request.AddArgument("uin", UID);
            request.AddArgument("token", AppToken);
            request.AddArgument("spid", AppKey);
            request.AddArgument("sellerUin", LoginName);
            request.AddArgument("dealCode", orderID);
            request.AddArgument("logisticsName", "无需物流");
            if (!string.IsNullOrEmpty(remark))
            {
                request.AddArgument("logisticsDesc", remark);
            }
            // An empty or null tracking code is replaced by "N/A", so the logisticsCode argument
            // is sent in every case.
            if (string.IsNullOrEmpty(logisticsCode)) logisticsCode = "N/A";
            request.AddArgument("logisticsCode", logisticsCode);
            request.AddArgument("arriveDays", 1);
            request.Invoke(GetURL("deal/sellerConsignDealItem.xhtml"),true);
            XmlResponse response = new XmlResponse(request.GetResponseStream());
            if (response.HasError)
            {
                throw new Exception(response.ErrorMessage);
            }
            return true;
        }
        #endregion
        #region IComment members
        public CommentInfo[] SearchComments(string tradeID, byte pageSize, int pageNumber, out int itemCount)
        {
            // Sends no uin, token or spid of its own and calls Invoke with false; any
            // authentication comes only from GetClient.
            ApiClient request = GetClient();
            request.AddArgument("pageIndex", pageNumber);
            request.AddArgument("pageSize", pageSize);
            request.AddArgument("sellerUin", _loginName);
            request.AddArgument("dealCode", tradeID);
            request.Invoke(GetURL("evaluation/getDealEvalList.xhtml"),false);
            CommentResponse response = new CommentResponse(request);
            itemCount = response.GetItemCount();
            return response.GetComments();
        }
        
        public bool PostComment(CommentInfo comment)
        {
            ApiClient request = GetClient();
            request.AddArgument("uin", UID);
            request.AddArgument("token", AppToken);
            request.AddArgument("spid", AppKey);
            request.AddArgument("sellerUin", LoginName);
            // The trade ID goes out under dealList, as a single value.
            request.AddArgument("dealList", comment.TradeID);
            // Maps the result to a level: Bad gives 1, NotBad gives 2, and every other value,
            // including the default, gives 3.
            int result = 3;
            if (comment.Result == CommentResults.Bad) result = 1;
            else if (comment.Result == CommentResults.NotBad) result = 2;
            request.AddArgument("evalLevel", result);
            request.AddArgument("evalContent", comment.Content);
            request.Invoke(GetURL("evaluation/evaluateDeal.xhtml"),true);
            XmlResponse response = new XmlResponse(request.GetResponseStream());
            if (response.HasError)
            {
                throw new Exception("发布评价时出现错误："+response.ErrorMessage);
            }
            return true;
        }
        #endregion
        #region 辅助方法
        /// <summary>
        /// Each call gets a new client, so arguments never carry over from one request to the next;
        /// charset and format are added first, before the caller's own arguments.
        /// </summary>
        private ApiClient GetClient()
        {
            ApiClient request = new ApiClient(this.AppKey, this.AppSecret,this.UID,this.AppToken);
            request.AddArgument("charset", "utf-8");
            request.AddArgument("format", "xml");
            return request;
        }
        /// <summary>
        /// Appends the page path to the fixed API base address; for example "item/getItem.xhtml"
        /// becomes that base followed by the path.
        /// </summary>
        private string GetURL(string pageName)
        {
            return "http://api.paipai.com/" + pageName;
        }
        /// <summary>
        /// Translates the shared OrderStatus enum into the service's deal state strings for
        /// SearchSold.
        /// </summary>
        private string GetOrderStatusString(OrderStatus status)
        {
            switch (status)
            {
                case OrderStatus.WaitBuyerPay:
                    return "DS_WAIT_BUYER_PAY";
                case OrderStatus.WaitSellerSendGoods:
                    return "DS_WAIT_SELLER_DELIVERY";
                case OrderStatus.WaitBuyerConfirmGoods:
                // Both enum values share one string, so the mapping cannot be reversed to tell
                // them apart.
                case OrderStatus.TradeBuyerSigned:
                    return "DS_WAIT_BUYER_RECEIVE";
                case OrderStatus.TradeFinished:
                    return "DS_DEAL_END_NORMAL";
                case OrderStatus.TradeClosed:
                    return "DS_DEAL_CANCELLED";
                case OrderStatus.TradeClosedByBusiness:
                    return "DS_SYSTEM_HALT";
                // Any enum value without a case, such as one added later to OrderStatus, becomes
                // DS_UNKNOWN.
                default:
                    return "DS_UNKNOWN";
            }
        }
        #endregion
    }
}
