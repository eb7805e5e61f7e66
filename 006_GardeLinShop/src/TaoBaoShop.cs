/*
 * Holds a shop's login name, password and trade password as plain properties on a control; it
 * defines no behaviour.
 */
using System;
using System.Windows.Forms;

namespace GardeLin.Shop {
    #region TaoBaoShop

    /// <summary>
    /// 淘宝店铺控件：保存店铺的登录账户、密码和交易密码
    /// </summary>
    public class TaoBaoShop : Control {

        public String UserName { get; set; }

        public String Password { get; set; }

        public String TradePassword { get; set; }
    }

    #endregion
}
