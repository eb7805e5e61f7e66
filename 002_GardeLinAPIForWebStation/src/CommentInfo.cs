/*
 * Holds one trade comment as a plain data object: order and trade identifiers, sender and
 * receiver, the sender's role, the rated item, price, text, reply and time. Every property reads
 * or writes its private field directly with no validation, so null strings and a default DateTime
 * are kept as given. Clone builds a new instance and assigns all eleven properties across, so the
 * copy is field-for-field equal to the source.
 */
using System;

using System.Xml.Serialization;

namespace GardeLin.APIForWebStation
{
    /// <summary>
    /// 评价的信息
    /// </summary>
    public class CommentInfo : ICloneable
    {
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderID
        {
            get { return _orderID; }
            set { _orderID = value; }
        }

        /// <summary>
        /// 评价的内容类型
        /// </summary>
        public CommentResults Result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// 评论价格
        /// </summary>
        public decimal Price
        {
            get { return _price; }
            set { _price = value; }
        }

        /// <summary>
        /// 评论回复信息
        /// </summary>
        public string Reply
        {
            get { return _reply; }
            set { _reply = value; }
        }

        /// <summary>
        /// 评论内容
        /// </summary>
        public string Content
        {
            get { return _content; }
            set { _content = value; }
        }

        /// <summary>
        /// 评论的物品名字
        /// </summary>
        public string ItemTitle
        {
            get { return _itemTitle; }
            set { _itemTitle = value; }
        }

        /// <summary>
        /// 评论接受者
        /// </summary>
        public string To
        {
            get { return _to; }
            set { _to = value; }
        }

        /// <summary>
        /// 评论时间
        /// </summary>
        public DateTime CommentTime
        {
            get { return _commentTime; }
            set { _commentTime = value; }
        }

        /// <summary>
        /// The counterpart of To. Like every property here, it is stored as given, with no check
        /// for null or empty.
        /// </summary>
        public string From
        {
            get { return _from; }
            set { _from = value; }
        }

        public BusinessParties Role
        {
            get { return _role; }
            set { _role = value; }
        }

        /// <summary>
        /// Kept separately from OrderID, and Clone copies both, so a comment can carry either
        /// identifier or both.
        /// </summary>
        public string TradeID
        {
            get { return _tradeID; }
            set { _tradeID = value; }
        }

        /// <summary>
        /// Returns object to satisfy ICloneable, so callers must cast the result back to
        /// CommentInfo. The new instance starts from the constructor defaults, and every field is
        /// then overwritten from this one.
        /// </summary>
        public object Clone()
        {
            CommentInfo info = new CommentInfo();
            info.CommentTime = CommentTime;
            info.Content = Content;
            info.From = From;
            info.ItemTitle = ItemTitle;
            info.OrderID = OrderID;
            info.Price = Price;
            info.Reply = Reply;
            info.Result = Result;
            info.Role = Role;
            info.To = To;
            info.TradeID = TradeID;

            return info;
        }

        private string _tradeID;
        private BusinessParties _role;
        private string _from;
        private DateTime _commentTime;
        private string _to;
        private string _itemTitle;
        private string _content;
        private string _reply;
        private decimal _price;
        /// <summary>
        /// Initialised to NotBad, so a freshly constructed comment reports NotBad until Result is
        /// assigned.
        /// </summary>
        private CommentResults _result = CommentResults.NotBad;
        private string _orderID;
    }
}
