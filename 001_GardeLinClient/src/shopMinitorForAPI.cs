/*
 * Turns automatic monitoring of a bound shop on or off from a toolbar button. Shop type IDs 1, 2
 * and 3 select the Taobao, PaiPai and YouA bound-shop entities, which the binding and shop-login
 * dialogs replace as they run. The entry point is doStartOrStopShopMinitor. If monitoring is on,
 * it asks for confirmation and then stops it. Otherwise SetOrBindShopMinitor binds the shop first
 * when needed, then asks for the trade password, then the shop login, and only then sets the flag
 * and icon. The caller owns the ref flags and saved passwords and must keep them between calls;
 * each step returns false to halt the chain.
 */
using System;
using System.Windows.Forms;
using GardeLin.BFLForClient.GardeLinService;
using System.Drawing;
using GardeLin.Client.Common;
namespace GardeLin.Client
{
    /// <summary>
    /// 自动监控店铺流程
    /// </summary>
    public class ShopMinitorForAPI
    {
        /// <summary>
        /// These fields are public and are replaced by doBindShop and doInputShopAccountAndPw, so
        /// read them after those calls to get the current entities.
        /// </summary>
        public Sys_UserEntity _oUserEntity;
        public PlatForm_informationEntity _oPlatForminformationEntity;
        public PlatForm_BalanceEntity _oBalanceEntity;
        public Platform_BindShopEntity _oBindShopEntityForTaobao;
        public Platform_BindShopEntity _oBindShopEntityForPaiPai;
        public Platform_BindShopEntity _oBindShopEntityForYouA;

        public ShopMinitorForAPI(Sys_UserEntity oUserEntity, PlatForm_informationEntity oPlatForminformationEntity, PlatForm_BalanceEntity oBalanceEntity,
            Platform_BindShopEntity oBindShopEntityForTaobao, Platform_BindShopEntity oBindShopEntityForPaiPai, Platform_BindShopEntity oBindShopEntityForYouA)
        {
            _oUserEntity = oUserEntity;
            _oPlatForminformationEntity = oPlatForminformationEntity;
            _oBalanceEntity = oBalanceEntity;
            _oBindShopEntityForTaobao = oBindShopEntityForTaobao;
            _oBindShopEntityForPaiPai = oBindShopEntityForPaiPai;
            _oBindShopEntityForYouA = oBindShopEntityForYouA;
        }

        /// <summary>
        /// 根据店铺类型获取开启监控图标
        /// </summary>
        /// <param name="iShopTypeID"></param>
        /// <returns></returns>
        public Bitmap GetStartShopMinitorImage(int iShopTypeID)
        {
            Bitmap oImg;
            // Only 1 and 2 are matched explicitly; every other value, including 3, gets the YouA
            // icon.
            switch (iShopTypeID)
            {
                case 1://淘宝店
                    oImg = Properties.Resources.ToolBarForTaobao;
                    break;
                case 2://拍拍店
                    oImg = Properties.Resources.ToolBarForPaiPai;
                    break;
                default://有啊店
                    oImg = Properties.Resources.ToolBarForYouA;
                    break;
            }
            return oImg;
        }

        /// <summary>
        /// 根据店铺类型获取关闭监控图标
        /// </summary>
        /// <param name="iShopTypeID"></param>
        /// <returns></returns>
        public Bitmap GetStopShopMinitorImage(int iShopTypeID)
        {
            Bitmap oImg;
            // These "_1" icons mark monitoring as on: SetShopMinitor sets them, and
            // removeShopMinitor swaps back the start icons.
            switch (iShopTypeID)
            {
                case 1://淘宝店
                    oImg = Properties.Resources.ToolBarForTaobao_1;
                    break;
                case 2://拍拍店
                    oImg = Properties.Resources.ToolBarForPaiPai_1;
                    break;
                default://有啊店
                    oImg = Properties.Resources.ToolBarForYouA_1;
                    break;
            }
            return oImg;
        }

        
        /// <summary>
        /// 需要绑定店铺时   绑定淘宝，拍拍，有啊店铺
        /// </summary>
        /// <param name="iShopTypeID"></param>
        /// <param name="sShopAccount"></param>
        public bool doBindShop(int? iShopTypeID,ref string sShopAccount)
        {
            try
            {
                // The dialog result is not checked; the balance and all three shop entities are
                // read back however BindShop was closed.
                MainPage.BindShop oBindShop = new MainPage.BindShop(_oUserEntity, _oPlatForminformationEntity, _oBalanceEntity,
                    _oBindShopEntityForTaobao, _oBindShopEntityForPaiPai, _oBindShopEntityForYouA);
                oBindShop.ShowDialog();
                _oBalanceEntity = oBindShop.FoBalanceEntity;
                _oBindShopEntityForTaobao = oBindShop.FoBindShopEntityForTaobao;
                _oBindShopEntityForPaiPai = oBindShop.FoBindShopEntityForPaiPai;
                _oBindShopEntityForYouA = oBindShop.FoBindShopEntityForYouA;

                // A null type ID, or one outside 1–3, returns true with sShopAccount unchanged.
                // For 1–3, the account is copied and the result is true only when Status > 0. For
                // example, type 2 with a PaiPai Status of 0 sets the account but returns false, so
                // doSetShopMinitor is never reached.
                if (iShopTypeID != null)
                {
                    if (iShopTypeID.Value == 1)
                    {
                        sShopAccount = _oBindShopEntityForTaobao.Account;
                        return _oBindShopEntityForTaobao.Status.Value > 0 ? true : false;
                    }
                    else if (iShopTypeID.Value == 2)
                    {
                        sShopAccount = _oBindShopEntityForPaiPai.Account;
                        return _oBindShopEntityForPaiPai.Status.Value > 0 ? true : false;
                    }
                    else if (iShopTypeID.Value == 3)
                    {
                        sShopAccount = _oBindShopEntityForYouA.Account;
                        return _oBindShopEntityForYouA.Status.Value > 0 ? true : false;
                    }
                }
                return true;


                
            }
            catch (Exception ex)
            {
                // Errors are only logged, and false stops SetOrBindShopMinitor.
                new GardeLin.UtilityForClient.LogWriter().Write(ex.Message.ToString());
                return false;
            }

        }

        /// <summary>
        ///  获取店铺控制流程必需信息
        /// </summary>
        /// <param name="iShopTypeID"></param>
        /// <param name="sShopTypeName"></param>
        /// <param name="sShopAccount"></param>
        /// <param name="sTradePw"></param>
        /// <param name="isShopControlFlag"></param>
        /// <param name="sShopPw"></param>
        /// <returns></returns>
        public bool getShopControlInformation(int iShopTypeID, string sShopTypeName, string sShopAccount, ref string sTradePw, ref bool isShopControlFlag, ref string sShopPw)
        {
            // Ignores its arguments, leaves every ref parameter unchanged and returns false.
            return false;

        }

        /// <summary>
        /// 弹出交易密码输入框
        /// </summary>
        /// <param name="iShopTypeID"></param>
        /// <param name="sShopTypeName"></param>
        /// <param name="isSaveTradePW"></param>
        /// <param name="sTradePw"></param>
        /// <param name="sTradePwForShop"></param>
        /// <param name="sMsg"></param>
        /// <returns></returns>
        public bool doInputTradePW(int iShopTypeID, string sShopTypeName,
                ref bool isSaveTradePW, ref string sTradePw, ref string sTradePwForShop, ref string sMsg)
        {
            sMsg = "";
            try
            {
                // A saved, non-empty trade password is reused without a dialog. If the save flag
                // is set but sTradePw is empty, the dialog still opens.
                if (isSaveTradePW)
                {
                    if (sTradePw != "")
                    {
                        sTradePwForShop = sTradePw;
                        return true;
                    }
                }

                MainPage.CheckTradePassword oCheckTradePassword = new MainPage.CheckTradePassword(_oUserEntity);
                // On OK, the save choice and password are copied back; sTradePw keeps the password
                // only when the user chose to save it. On cancel, every ref stays as it was.
                if (oCheckTradePassword.ShowDialog() == DialogResult.OK)
                {
                    isSaveTradePW = oCheckTradePassword.FisSave;
                    sTradePwForShop = oCheckTradePassword.FsTradePassword;
                    if (isSaveTradePW)
                    {
                        sTradePw = sTradePwForShop;
                    }

                    return true;
                }

                return false;
            }
            catch (Exception oException)
            {
                // Exceptions are reported through sMsg rather than rethrown.
                sMsg = oException.Message.ToString();
                return false;
            }
        }
        /// <summary>
        /// 弹出店铺账户密码输入框
        /// </summary>
        /// <param name="iShopTypeID"></param>
        /// <param name="sShopTypeName"></param>
        /// <param name="sShopAccount"></param>
        /// <param name="isSaveShopPW"></param>
        /// <param name="sShopPW"></param>
        /// <param name="sMsg"></param>
        /// <returns></returns>
        public bool doInputShopAccountAndPw(int iShopTypeID, string sShopTypeName, string sShopAccount,
            ref bool isSaveShopPW, ref string sShopPW, ref string sMsg)
        {
            sMsg = "";
            try
            {
                Platform_BindShopEntity oBindShopEntity;
                // Any type other than 1 or 2 maps to the YouA entity here, unlike doBindShop,
                // which tests for 3 explicitly.
                if (iShopTypeID == 1)
                {
                    oBindShopEntity = this._oBindShopEntityForTaobao;
                }
                else if (iShopTypeID == 2)
                {
                    oBindShopEntity = this._oBindShopEntityForPaiPai;
                }
                else
                {
                    oBindShopEntity = this._oBindShopEntityForYouA;
                }
                MainPage.LogShop oLogShop = new MainPage.LogShop(iShopTypeID, sShopTypeName, sShopAccount, oBindShopEntity, _oUserEntity);
                // Pre-fills the dialog only when the password was saved and is not blank.
                if (isSaveShopPW)
                {
                    if (sShopPW.Trim() != "")
                    {
                        oLogShop.initPassword(sShopPW);
                    }
                }
                // This dialog signals success with DialogResult.Yes, not OK. sShopPW is
                // overwritten with the entered password even when saving is off, and the shop
                // entity is written back to the same slot that was chosen above.
                if (oLogShop.ShowDialog() == DialogResult.Yes)
                {
                    isSaveShopPW = oLogShop.isSave;
                    sShopPW = oLogShop.FsShopPassword;
                    if (iShopTypeID == 1)
                    {
                        this._oBindShopEntityForTaobao = oLogShop.FoBindShopEntity;
                    }
                    else if (iShopTypeID == 2)
                    {
                        this._oBindShopEntityForPaiPai = oLogShop.FoBindShopEntity;
                    }
                    else
                    {
                        this._oBindShopEntityForYouA = oLogShop.FoBindShopEntity;
                    }
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                // Falls through to the final return false, with the reason left in sMsg.
                sMsg = ex.Message.ToString();
            }

            return false;
        }
        
        /// <summary>
        /// 设置店铺监控标识
        /// </summary>
        /// <param name="oObj"></param>
        /// <param name="iShopTypeID"></param>
        /// <param name="sShopTypeName"></param>
        /// <param name="sShopAccount"></param>
        /// <param name="isShopControlFlag"></param>
        /// <returns></returns>
        public bool SetShopMinitor(ToolStripButton oObj, int iShopTypeID, string sShopTypeName, string sShopAccount,
            ref bool isShopControlFlag)
        {
            // Always succeeds: marks monitoring on and shows the stop icon for this shop type.
            isShopControlFlag = true;
            oObj.Image = GetStopShopMinitorImage(iShopTypeID);
            return true;
        }
        /// <summary>
        /// 输入交易密码和店铺密码,并开启自动监控
        /// </summary>
        /// <param name="oObj"></param>
        /// <param name="iShopTypeID"></param>
        /// <param name="sShopTypeName"></param>
        /// <param name="sShopAccount"></param>
        /// <param name="isShopControlFlag"></param>
        /// <param name="isSaveTradePW"></param>
        /// <param name="sTradePw"></param>
        /// <param name="sTradePwForShop"></param>
        /// <param name="isSaveShopPW"></param>
        /// <param name="sShopPW"></param>
        /// <returns></returns>
        public bool doSetShopMinitor(ToolStripButton oObj, int iShopTypeID, string sShopTypeName, string sShopAccount,
            ref bool isShopControlFlag, ref bool isSaveTradePW, ref string sTradePw, ref string sTradePwForShop, ref bool isSaveShopPW, ref string sShopPW)
        {

            string sMsg = "";
            
            // The steps run in order and stop at the first false: the shop login opens only after
            // a trade password is obtained, and the flag is set only after both. sMsg is local, so
            // no failure reason reaches the caller.
            if (!doInputTradePW(iShopTypeID, sShopTypeName, ref isSaveTradePW, ref sTradePw, ref sTradePwForShop, ref sMsg))
            {
                return false;
            }
            
            if (!doInputShopAccountAndPw(iShopTypeID, sShopTypeName, sShopAccount, ref isSaveShopPW, ref sShopPW, ref sMsg))
            {
                return false;
            }
            if (!SetShopMinitor(oObj, iShopTypeID, sShopTypeName, sShopAccount, ref isShopControlFlag))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 如果需要绑定则弹出绑定界面,如果已绑定则输入密码同时开启监控
        /// </summary>
        /// <param name="oObj"></param>
        /// <param name="iBindShopStatus"></param>
        /// <param name="iShopTypeID"></param>
        /// <param name="sShopTypeName"></param>
        /// <param name="sShopAccount"></param>
        /// <param name="isShopControlFlag"></param>
        /// <param name="isSaveTradePW"></param>
        /// <param name="sTradePw"></param>
        /// <param name="sTradePwForShop"></param>
        /// <param name="isSaveShopPW"></param>
        /// <param name="sShopPW"></param>
        /// <returns></returns>
        public bool SetOrBindShopMinitor(ToolStripButton oObj, int iBindShopStatus, int iShopTypeID, string sShopTypeName, string sShopAccount,
            ref bool isShopControlFlag, ref bool isSaveTradePW, ref string sTradePw, ref string sTradePwForShop, ref bool isSaveShopPW, ref string sShopPW)
        {

            // A status above 0 means the shop is bound. Otherwise binding runs first, and && skips
            // the password steps if it fails. The account from binding flows into doSetShopMinitor
            // through this method's local copy, so the caller's variable is not updated.
            if (iBindShopStatus > 0)
            {
                return doSetShopMinitor(oObj, iShopTypeID, sShopTypeName, sShopAccount, ref isShopControlFlag,
                ref isSaveTradePW, ref sTradePw, ref  sTradePwForShop, ref isSaveShopPW, ref sShopPW);
            }
            else
            {
                return doBindShop(iShopTypeID, ref  sShopAccount) && doSetShopMinitor(oObj, iShopTypeID, sShopTypeName, sShopAccount, ref isShopControlFlag,
                ref isSaveTradePW, ref sTradePw, ref  sTradePwForShop, ref isSaveShopPW, ref sShopPW);
            }

        }


        /// <summary>
        /// 取消店铺监控
        /// </summary>
        /// <param name="oObj"></param>
        /// <param name="iShopTypeID"></param>
        /// <param name="sShopTypeName"></param>
        /// <param name="doShopControlFlag"></param>
        /// <returns></returns>
        public bool removeShopMinitor(ToolStripButton oObj, int iShopTypeID, string sShopTypeName, ref bool doShopControlFlag)
        {
            // Choosing No returns false and leaves monitoring on, with the icon unchanged.
            DialogResult oDialogResult = MessageBox.Show(string.Format("您确定要取消\"{0}\"店铺监控吗?", sShopTypeName), "确定", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (oDialogResult == DialogResult.Yes)
            {
                doShopControlFlag = false;
                oObj.Image = GetStartShopMinitorImage(iShopTypeID);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 开始或停止自动监控
        /// </summary>
        /// <param name="oObj"></param>
        /// <param name="iShopType"></param>
        /// <param name="sShopName"></param>
        /// <param name="iBindShopStatus"></param>
        /// <param name="sShopAccount"></param>
        /// <param name="isShopControlFlag"></param>
        /// <param name="isSaveTradePW"></param>
        /// <param name="sTradePw"></param>
        /// <param name="sTradePwForShop"></param>
        /// <param name="isSaveShopPW"></param>
        /// <param name="sShopPW"></param>
        /// <returns>如果监控处于开启状态则按要求取消监控,如果关闭则开启监控</returns>
        public bool doStartOrStopShopMinitor(ToolStripButton oObj, int iShopType, string sShopName, int iBindShopStatus, string sShopAccount,
            ref bool isShopControlFlag, ref bool isSaveTradePW, ref string sTradePw, ref string sTradePwForShop, ref bool isSaveShopPW, ref string sShopPW)
        {
            // The ref flag decides the direction, and true means the state was toggled. For
            // example, with the flag off and status 0, the method binds, asks for the trade
            // password, then the shop login, and ends with the flag on and the stop icon shown.
            if (isShopControlFlag)
            {
                return removeShopMinitor(oObj, iShopType, sShopName, ref isShopControlFlag);
            }
            else
            {
                return SetOrBindShopMinitor(oObj, iBindShopStatus, iShopType, sShopName, sShopAccount,
                ref isShopControlFlag, ref isSaveTradePW, ref sTradePw, ref sTradePwForShop, ref isSaveShopPW, ref sShopPW);
            }
        }

    }
}
