/*
 * Defines a shop control whose consign and comment operations return an empty string on success
 * and a reason on failure. The Paipai implementation logs in through a login form to get a cookie,
 * and fills in UserName if it is empty. After that, every operation builds a new request from the
 * current Cookie and UserName, so Login must succeed first. Logistics is read from the order
 * itself, with no request.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GardeLin.Shop {
    #region ShopControl

    /// <summary>
    /// 店铺操作控件：店铺的发货、物流信息和评价
    /// </summary>
    public abstract class ShopControl : Control {

        /// <summary>
        /// 店铺的登录账户
        /// </summary>
        public String UserName { get; set; }

        /// <summary>
        /// 订单发货
        /// </summary>
        /// <returns>成功为空串，否则为失败原因</returns>
        public abstract String Consign(Order o, String remark);

        /// <summary>
        /// 获取订单的物流信息
        /// </summary>
        public abstract Logistics GetLogistics(Order o);

        /// <summary>
        /// 获取需要评价的订单
        /// </summary>
        public abstract List<Order> GetCommentOrders();

        /// <summary>
        /// 评价订单
        /// </summary>
        /// <returns>成功为空串，否则为失败原因</returns>
        public abstract String PostComment(Order o, CommentResults result, String comment);
    }

    #endregion

    #region PaiPaiShop

    /// <summary>
    /// 拍拍店铺：由FormPaiPai登录取得Cookie，再以PaiPaiRequest读取订单、发货和评价
    /// </summary>
    public class PaiPaiShop : ShopControl {

        /// <summary>
        /// 登录后得到的Cookie
        /// </summary>
        public String Cookie { get; set; }

        /// <summary>
        /// 登录拍拍
        /// </summary>
        /// <returns>成功为空串，否则为失败原因</returns>
        public String Login() {
            String cookie;
            using (FormPaiPai form = new FormPaiPai()) {
                // A login that reports success but gives an empty cookie also counts as a failure.
                if (!form.Login(out cookie) || String.IsNullOrEmpty(cookie)) {
                    return "拍拍登录失败！";
                }
            }
            this.Cookie = cookie;
            // A UserName set by the caller is kept, and the account name is looked up only when
            // none is set.
            if (String.IsNullOrEmpty(this.UserName)) {
                this.UserName = new PaiPaiRequest(cookie, null).GetCurrentUser();
            }
            return String.Empty;
        }

        /// <summary>
        /// 获取等待发货的订单
        /// </summary>
        public List<Order> GetOrders() {
            return this.Request().GetOrders();
        }

        public override String Consign(Order o, String remark) {
            return this.Request().Consign(o, remark);
        }

        /// <summary>
        /// Returns the logistics data already on the order rather than sending a request.
        /// </summary>
        public override Logistics GetLogistics(Order o) {
            return o.LogisticsInfo;
        }

        public override List<Order> GetCommentOrders() {
            return this.Request().GetCommentOrders();
        }

        public override String PostComment(Order o, CommentResults result, String comment) {
            return this.Request().PostComment(o, result, comment);
        }

        /// <summary>
        /// A new request object for each call picks up any later change to Cookie or UserName.
        /// </summary>
        private PaiPaiRequest Request() {
            return new PaiPaiRequest(this.Cookie, this.UserName);
        }
    }

    #endregion
}
