/*
 * Decides whether the user's software version may use a given menu feature, and tells the user
 * when it may not. isHaveRightToDo picks one of the private permission tables by iSoftVern. The
 * version 1 and 2 tables allow the same features, and version 3 allows every menu. Any other value
 * allows only soft-key registration, software upgrade and platform balance top-up. A denial shows
 * a message box before false is returned, so callers only need to check the result.
 */
using System;
using System.Windows.Forms;

namespace GardeLin.BFLForClient
{
    public static class doFunction
    {
        /// <summary>
        /// 对于其他用户，是否有权限处理
        /// </summary>
        /// <param name="oMenu"></param>
        /// <returns></returns>
        private static bool isHaveRightToDoForOther(Menu oMenu)
        {
            // Versions outside 1 to 3 come here, and only these three menus are allowed.
            switch (oMenu)
            {
                case Menu.SoftManagementForRegisterBySoftKey:
                    return true;
                case Menu.SoftUpgrade:
                    return true;
                case Menu.TopUpPlatformBalance:
                    return true;
                default:
                    return false;
            }
        }



        /// <summary>
        /// 对于1级代理，是否有权限处理
        /// </summary>
        /// <param name="oMenu"></param>
        /// <returns></returns>
        private static bool isHaveRightToDoFor1(Menu oMenu)
        {
            // Cases that return false give the same answer as default, and any menu not listed is
            // denied.
            switch (oMenu)
            {
                case Menu.TopUpBusiness:
                    return true;
                case Menu.TopUpBusinessForQQ:
                    return true;
                case Menu.TopUpBusinessForMobile:
                    return true;
                case Menu.TopUpBusinessForGame:
                    return true;
                case Menu.CardPasswordAutoSend:
                    return true;
                case Menu.SoftManagement:
                    return true;
                case Menu.SoftManagementForSoftBuy:
                    return true;
                case Menu.SoftManagementForSearch:
                    return true;
                case Menu.SoftManagementForRegisterBySoftKey:
                    return true;
                case Menu.SoftManagementForDoSoftKey:
                    return true;
                case Menu.OrderFailMsgNotice:
                    return true;
                case Menu.doCardPasswordNoLimit:
                    return true;
                case Menu.OffLineDeposit:
                    return true;
                case Menu.TaobaoOffLineDeposit:
                    return true;
                case Menu.PaiPaiOffLineDeposit:
                    return true;
                case Menu.MobileBalanceSearch:
                    return true;
                case Menu.OrderMonitor:
                    return true;
                case Menu.TaoBaoOrderMonitor:
                    return true;
                case Menu.PaiPaiOrderMonitor:
                    return true;
                // WAP, BalanceQuXian, SellGoods and SendMsgByGroup are listed here but denied for
                // this version.
                case Menu.WAP:
                    return false;
                case Menu.BalanceQuXian:
                    return false;
                case Menu.SellGoods:
                    return false;
                case Menu.NetPhone:
                    return true;
                case Menu.SendMsg:
                    return true;
                case Menu.SendMsgByGroup:
                    return false;
                case Menu.doBuyCard:
                    return true;
                case Menu.TopUpPlatformBalance:
                    return true;
                case Menu.AutoTransfer:
                    return true;
                case Menu.SoftUpgrade:
                    return true;
                default:
                    return false;
            }
        }


        /// <summary>
        /// 对于2级代理，是否有权限处理
        /// </summary>
        /// <param name="oMenu"></param>
        /// <returns></returns>
        private static bool isHaveRightToDoFor2(Menu oMenu)
        {
            // Same cases and answers as isHaveRightToDoFor1, so a change meant for both versions
            // has to be made in both switches.
            switch (oMenu)
            {
                case Menu.TopUpBusiness:
                    return true;
                case Menu.TopUpBusinessForQQ:
                    return true;
                case Menu.TopUpBusinessForMobile:
                    return true;
                case Menu.TopUpBusinessForGame:
                    return true;
                case Menu.CardPasswordAutoSend:
                    return true;
                case Menu.SoftManagement:
                    return true;
                case Menu.SoftManagementForSoftBuy:
                    return true;
                case Menu.SoftManagementForSearch:
                    return true;
                case Menu.SoftManagementForRegisterBySoftKey:
                    return true;
                case Menu.SoftManagementForDoSoftKey:
                    return true;
                case Menu.OrderFailMsgNotice:
                    return true;
                case Menu.doCardPasswordNoLimit:
                    return true;
                case Menu.OffLineDeposit:
                    return true;
                case Menu.TaobaoOffLineDeposit:
                    return true;
                case Menu.PaiPaiOffLineDeposit:
                    return true;
                case Menu.MobileBalanceSearch:
                    return true;
                case Menu.OrderMonitor:
                    return true;
                case Menu.TaoBaoOrderMonitor:
                    return true;
                case Menu.PaiPaiOrderMonitor:
                    return true;
                case Menu.WAP:
                    return false;
                case Menu.BalanceQuXian:
                    return false;
                case Menu.SellGoods:
                    return false;
                case Menu.NetPhone:
                    return true;
                case Menu.SendMsg:
                    return true;
                case Menu.SendMsgByGroup:
                    return false;
                case Menu.doBuyCard:
                    return true;
                case Menu.TopUpPlatformBalance:
                    return true;
                case Menu.AutoTransfer:
                    return true;
                case Menu.SoftUpgrade:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// 对于3级代理，是否有权限处理
        /// </summary>
        /// <param name="oMenu"></param>
        /// <returns></returns>
        private static bool isHaveRightToDoFor3(Menu oMenu)
        {
            // Version 3 is allowed every menu without looking at oMenu.
            return true;
        }

        /// <summary>
        /// 判断对应的用户在所属版本是否有对应的权限
        /// </summary>
        /// <param name="oMenu"></param>
        /// <param name="iSoftVern"></param>
        /// <returns></returns>
        public static bool isHaveRightToDo(Menu oMenu,int iSoftVern)
        {
            Boolean isRight = false;
            // Example: iSoftVern 2 with Menu.WAP gives false and shows the message, while
            // iSoftVern 0 with Menu.SoftUpgrade gives true through the default table.
            switch (iSoftVern)
            {
                case 1:
                    isRight= isHaveRightToDoFor1(oMenu);
                    break;
                case 2:
                    isRight = isHaveRightToDoFor2(oMenu);
                    break;
                case 3:
                    isRight = isHaveRightToDoFor3(oMenu);
                    break;
                default:
                    isRight = isHaveRightToDoForOther(oMenu);
                    break;
            }

            if (!isRight)
            {
                // MessageBox.Show is modal, so the call blocks until the user closes the box, and
                // every false result comes with this prompt.
                MessageBox.Show("您账户所在版本没有权限操作此功能，请您升级到更高版本！", "确定", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            return isRight;
        }
    }

    
}
