/*
 * Decides whether a menu function is allowed for a software version number, and shows a modal
 * Windows Forms message box whenever it is not. Versions 1 and 2 each use an explicit switch,
 * version 3 allows every menu, and any other number, including 0 or a negative one, falls back to
 * a three-item set. For members listed in these switches the permissions only grow with the
 * version: every menu allowed by the fallback is allowed by version 1, and every menu allowed by
 * version 1 is allowed by version 2. A Menu member missing from a switch falls through to false,
 * so a new enum member stays denied until it is added.
 */
using System.Windows.Forms;

namespace GardeLin.BFLForClient
{
    public static class doFunction
    {
        /// <summary>
        /// Allows only registration, SoftUpgrade and TopUpPlatformBalance. For example,
        /// isHaveRightToDo(Menu.SoftUpgrade, 0) returns true, while
        /// isHaveRightToDo(Menu.TopUpBusiness, 0) returns false and shows the message.
        /// </summary>
        private static bool isHaveRightToDoForOther(Menu oMenu)
        {
            switch (oMenu)
            {
                case Menu.SoftManagementForRegisterBySoftKey://注册激活
                    return true;
                case Menu.SoftUpgrade://在线升级
                    return true;
                case Menu.TopUpPlatformBalance://在线补充余额
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Ten members return true: the four TopUpBusiness members, registration, SendMsg,
        /// doBuyCard, TopUpPlatformBalance, AutoTransfer and SoftUpgrade. The explicit false cases
        /// behave the same as unlisted members; they only make the version 1 choices visible.
        /// </summary>
        private static bool isHaveRightToDoFor1(Menu oMenu)
        {
            switch (oMenu)
            {
                case Menu.TopUpBusiness://赛币业务
                    return true;
                case Menu.TopUpBusinessForQQ://QQ充值
                    return true;
                case Menu.TopUpBusinessForMobile://手机充值
                    return true;
                case Menu.TopUpBusinessForGame://游戏充值
                    return true;
                case Menu.CardPasswordAutoSend://一卡通
                    return false;
                case Menu.SoftManagement://软件管理
                    return false;
                case Menu.SoftManagementForSoftBuy://系统购买
                    return false;
                case Menu.SoftManagementForSearch://软件查询
                    return false;
                case Menu.SoftManagementForRegisterBySoftKey://注册激活
                    return true;
                case Menu.SoftManagementForDoSoftKey://软件解密
                    return false;
                case Menu.OrderFailMsgNotice://定单失败通知
                    return false;
                case Menu.doCardPasswordNoLimit://无限卡自动充值
                    return false;
                case Menu.OffLineDeposit://离线存款
                    return false;
                case Menu.TaobaoOffLineDeposit://淘宝离线存款
                    return false;
                case Menu.PaiPaiOffLineDeposit://拍拍离线存款
                    return false;
                case Menu.MobileBalanceSearch://手机余额查询
                    return false;
                case Menu.OrderMonitor:
                    return false;
                case Menu.TaoBaoOrderMonitor:
                    return false;
                case Menu.PaiPaiOrderMonitor:
                    return false;
                case Menu.BalanceQuXian://余额取现
                    return false;
                case Menu.SellGoods://销售商品
                    return false;
                case Menu.NetPhone://网络电话服务
                    return false;
                case Menu.SendMsg://信息发布
                    return true;
                case Menu.SendMsgByGroup://分组群发信息
                    return false;
                case Menu.doBuyCard://一卡通批发
                    return true;
                case Menu.TopUpPlatformBalance://在线补充余额
                    return true;
                case Menu.AutoTransfer://支付宝充值
                    return true;
                case Menu.SoftUpgrade://在线升级
                    return true;
                case Menu.WAP://无线充值
                    return false;
            }
            return false;
        }
        /// <summary>
        /// Everything listed is allowed except WAP, BalanceQuXian, SellGoods and SendMsgByGroup.
        /// NetPhone and the monitoring and offline-deposit members are allowed here but denied for
        /// version 1.
        /// </summary>
        private static bool isHaveRightToDoFor2(Menu oMenu)
        {
            switch (oMenu)
            {
                case Menu.TopUpBusiness://赛币业务
                    return true;
                case Menu.TopUpBusinessForQQ://QQ充值
                    return true;
                case Menu.TopUpBusinessForMobile://手机充值
                    return true;
                case Menu.TopUpBusinessForGame://游戏充值
                    return true;
                case Menu.CardPasswordAutoSend://一卡通
                    return true;
                case Menu.SoftManagement://软件管理
                    return true;
                case Menu.SoftManagementForSoftBuy://系统购买
                    return true;
                case Menu.SoftManagementForSearch://软件查询
                    return true;
                case Menu.SoftManagementForRegisterBySoftKey://注册激活
                    return true;
                case Menu.SoftManagementForDoSoftKey://软件解密
                    return true;
                case Menu.OrderFailMsgNotice://定单失败通知
                    return true;
                case Menu.doCardPasswordNoLimit://无限卡自动充值
                    return true;
                case Menu.OffLineDeposit://离线存款
                    return true;
                case Menu.TaobaoOffLineDeposit://淘宝离线存款
                    return true;
                case Menu.PaiPaiOffLineDeposit://拍拍离线存款
                    return true;
                case Menu.MobileBalanceSearch://手机余额查询
                    return true;
                case Menu.OrderMonitor:
                    return true;
                case Menu.TaoBaoOrderMonitor:
                    return true;
                case Menu.PaiPaiOrderMonitor:
                    return true;
                case Menu.WAP://无线充值
                    return false;
                case Menu.BalanceQuXian://余额取现
                    return false;
                case Menu.SellGoods://销售商品
                    return false;
                case Menu.NetPhone://网络电话服务
                    return true;
                case Menu.SendMsg://信息发布
                    return true;
                case Menu.SendMsgByGroup://分组群发信息
                    return false;
                case Menu.doBuyCard://一卡通批发
                    return true;
                case Menu.TopUpPlatformBalance://在线补充余额
                    return true;
                case Menu.AutoTransfer://支付宝充值
                    return true;
                case Menu.SoftUpgrade://在线升级
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Ignores oMenu, so version 3 can reach every function, including ones the version 2
        /// switch denies.
        /// </summary>
        private static bool isHaveRightToDoFor3(Menu oMenu)
        {
            return true;
        }

        /// <summary>
        /// Callers get both the answer and the user-facing denial message, so they should not show
        /// their own. The message box blocks until it is dismissed, and no message is shown when
        /// access is allowed.
        /// </summary>
        public static bool isHaveRightToDo(Menu oMenu, int iSoftVern)
        {
            bool bok = false;
                // Any version number other than 1, 2 or 3 takes the default branch with the
                // narrowest set.
                switch (iSoftVern)
                {
                    case 1:
                        bok = isHaveRightToDoFor1(oMenu);
                        break;
                    case 2:
                        bok = isHaveRightToDoFor2(oMenu);
                        break;
                    case 3:
                        bok = isHaveRightToDoFor3(oMenu);
                        break;
                    default:
                        bok = isHaveRightToDoForOther(oMenu);
                        break;
                }
            if (!bok)
            {
                MessageBox.Show("您账户所在版本没有权限操作此功能，请您升级到更高版本！", "确定", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return bok;
        }
    }
}
