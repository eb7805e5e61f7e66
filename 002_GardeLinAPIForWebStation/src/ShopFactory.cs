/*
 * Builds the shop object for a sales channel and copies the shared credentials onto it through the
 * IShop interface. A Taobao shop is created first as the default. Only Shops.Paipai replaces it
 * with a Paipai shop whose UID comes from qq, so any other Shops value yields the Taobao shop.
 */
namespace GardeLin.APIForWebStation
{
    /// <summary>
    /// 店铺工厂
    /// </summary>
    public sealed class ShopFactory
    {
        ///<summary>
        /// 返回IShop接口，代表一个进货渠道
        /// </summary>
        ///<param name="shop">进货渠道的类型</param>
        /// <param name="appKey">应用程序键</param>
        /// <param name="appSecret">应用程序密钥</param>
        /// <param name="appToken">应用程序Token</param>
        /// <param name="qq">qq号码</param>
        /// <param name="shopUrl">店铺的URL</param>
        /// <param name="loginName">进货渠道的店铺登录的用户名</param>
        /// <param name="password">进货渠道的店铺登录的密码</param>
        ///<returns>IShop接口</returns>
        public static IShop GetShop(Shops shop, string appKey, string appSecret, string appToken, int? qq,
            string shopUrl, string loginName, string password, string session)
        {
            IShop iShop = new GardeLin.APIForWebStation.Taobao.Shop();

            if (shop == Shops.Paipai)
            {
                Paipai.Shop paipai = new Paipai.Shop();
                // qq.Value throws InvalidOperationException when qq is null, so the Paipai case
                // needs a QQ number. Other cases ignore qq.
                paipai.UID = qq.Value;
                iShop = paipai;
            }
            else
            {

            }

            // These assignments run after the branch, so both shop kinds receive the same key,
            // secret, token, session, URL and login values.
            iShop.AppKey = appKey;
            iShop.AppSecret = appSecret;
            iShop.AppToken = appToken;
            iShop.Session = session;
            iShop.ShopURL = shopUrl;
            iShop.LoginName = loginName;
            iShop.Password = password;
            return iShop;
        }
    }
}
