/*
 * Drives the per-shop monitoring toggle on a toolbar button, using the user, balance and
 * shop-binding objects supplied by the caller. doStartOrStopShopMinitor is the entry point. If
 * monitoring is on, it asks for confirmation and turns it off. Otherwise it may first run the
 * binding dialog (doBindShop), then checks the trade password, logs the shop in, and switches the
 * button image, stopping at the first step that returns false. Flags and cached passwords belong
 * to the caller and travel through ref parameters. The bind-entity fields are replaced by
 * doBindShop and updated by the login step.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using GardeLin.BFLForClient;
using GardeLin.BFLForClient.GardeLinService;
using GardeLin.Client.MainPage;
using GardeLin.Shop;
using GardeLin.UtilityForClient;
using GardeLin.APIForWebStation;

namespace GardeLin.Client
{
    /// <summary>
    /// 店铺监控类
    /// </summary>
    public class ShopMinitor
    {
        #region 变量定义

        /// <summary>
        /// The user entity supplies the ID and SessionID sent with every server call here. These
        /// three objects are also handed to the BindShop dialog.
        /// </summary>
        public Sys_UserEntity _oUserEntity;
        public PlatForm_informationEntity _oPlatForminformationEntity;
        public PlatForm_BalanceEntity _oBalanceEntity;

        /// <summary>
        /// 平台账户淘宝店铺绑定信息
        /// </summary>
        public Platform_BindShopEntity _oBindShopEntityForTaobao;

        public TaoBaoShop _oTaoBaoShop;

        /// <summary>
        /// 平台账户拍拍店铺绑定信息
        /// </summary>
        public Platform_BindShopEntity _oBindShopEntityForPaiPai;

        /// <summary>
        /// Used only for the PaiPai branch of doInputShopAccountAndPw: it logs in, fetches orders,
        /// and supplies its cookie to the PaiPai bind entity.
        /// </summary>
        public PaiPaiShop _oPaiPaiShop;

        /// <summary>
        /// 平台账户有啊店铺绑定信息
        /// </summary>
        public Platform_BindShopEntity _oBindShopEntityForYouA;


        #endregion

        #region 构造函数
        /// <summary>
        /// 店铺监控构造函数
        /// </summary>
        public ShopMinitor(Sys_UserEntity oUserEntity, PlatForm_informationEntity oPlatForminformationEntity, PlatForm_BalanceEntity oBalanceEntity, Platform_BindShopEntity oBindShopEntityForTaobao, Platform_BindShopEntity oBindShopEntityForPaiPai,
            Platform_BindShopEntity oBindShopEntityForYouA, TaoBaoShop oTaoBaoShop, PaiPaiShop oPaiPaiShop)
        {
            // Stores what the caller passes. doBindShop later replaces the balance and bind fields
            // with the values the dialog returns.
            _oUserEntity = oUserEntity;
            _oPlatForminformationEntity = oPlatForminformationEntity;
            _oBalanceEntity = oBalanceEntity;

            _oBindShopEntityForTaobao = oBindShopEntityForTaobao;
            _oBindShopEntityForPaiPai = oBindShopEntityForPaiPai;
            _oBindShopEntityForYouA = oBindShopEntityForYouA;

            _oTaoBaoShop = oTaoBaoShop;
            _oPaiPaiShop = oPaiPaiShop;
        }

        #endregion

        #region 功能点
        /// <summary>
        /// 获取开启店铺监控图片
        /// </summary>
        /// <param name="iShopTypeID">店铺编码标识[淘宝=1、拍拍=2、微店=3、有啊=4]</param>
        /// <returns>返回开启监控的店铺图片</returns>
        public Bitmap GetStartShopMinitorImage(int iShopTypeID)
        {
            // Returns the "monitoring off" picture for the button. 1 gives Taobao, 2 gives PaiPai,
            // and any other value gives the YouA image.
            switch (iShopTypeID)
            {
                case 1:
                    return Properties.Resources.ToolBarForTaobao;
                case 2:
                    return Properties.Resources.ToolBarForPaiPai;
                default:
                    return Properties.Resources.ToolBarForYouA;
            }
        }

        /// <summary>
        /// 获取关闭店铺监控图片
        /// </summary>
        /// <param name="iShopTypeID">店铺编码标识[淘宝=1、拍拍=2、微店=3、有啊=4]</param>
        /// <returns>返回关闭监控的店铺图片</returns>
        public Bitmap GetStopShopMinitorImage(int iShopTypeID)
        {
            // Returns the "_1" picture for the same mapping as GetStartShopMinitorImage;
            // SetShopMinitor shows it while monitoring is on.
            switch (iShopTypeID)
            {
                case 1:
                    return Properties.Resources.ToolBarForTaobao_1;
                case 2:
                    return Properties.Resources.ToolBarForPaiPai_1;
                default:
                    return Properties.Resources.ToolBarForYouA_1;
            }
        }

        /// <summary>
        /// 绑定店铺
        /// </summary>
        /// <param name="iShopTypeID">店铺编码标识[淘宝=1、拍拍=2、有啊=3]</param>
        /// <param name="sShopAccount">店铺账户</param>
        /// <returns>返回店铺是否已绑定，绑定成功true， 绑定不成功false</returns>
        public bool doBindShop(int? iShopTypeID, ref string sShopAccount)
        {
            try
            {
                MainPage.BindShop oBindShop = new MainPage.BindShop(_oUserEntity, _oPlatForminformationEntity, _oBalanceEntity, _oBindShopEntityForTaobao, _oBindShopEntityForPaiPai, _oBindShopEntityForYouA);
                // The dialog is modal. The balance and the three bind entities are read back
                // whether or not the user completed a binding.
                oBindShop.ShowDialog();
                _oBalanceEntity = oBindShop.FoBalanceEntity;

                _oBindShopEntityForTaobao = oBindShop.FoBindShopEntityForTaobao;
                _oBindShopEntityForPaiPai = oBindShop.FoBindShopEntityForPaiPai;
                _oBindShopEntityForYouA = oBindShop.FoBindShopEntityForYouA;

                // A null type, or one outside 1..3, returns true without touching sShopAccount.
                if (iShopTypeID != null)
                {
                    if (iShopTypeID.Value == 1)
                    {
                        sShopAccount = _oBindShopEntityForTaobao.Account;
                        // Binding counts as done when Status is above zero. A null Status or
                        // entity throws, which the catch logs and turns into false.
                        return (_oBindShopEntityForTaobao.Status.Value > 0 ? true : false);
                    }
                    else if (iShopTypeID.Value == 2)
                    {
                        sShopAccount = _oBindShopEntityForPaiPai.Account;
                        return (_oBindShopEntityForPaiPai.Status.Value > 0 ? true : false);
                    }
                    else if (iShopTypeID.Value == 3)
                    {
                        sShopAccount = _oBindShopEntityForYouA.Account;
                        return (_oBindShopEntityForYouA.Status.Value > 0 ? true : false);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any failure in the dialog or the read-back is written to the log, and the method
                // reports false.
                LogWriter _oLogWriter = new LogWriter();
                _oLogWriter.Write(ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// 获取店铺登录信息
        /// </summary>
        /// <param name="iShopTypeID">店铺编码标识[淘宝=1、拍拍=2、有啊=3]</param>
        /// <param name="sShopAccount">店铺账户</param>
        /// <param name="sTradePw">交易流水密码[原文，未加密]</param>
        /// <param name="sShopPw">出来的参数，用于登录成功后，把账号密码传回外面</param>
        /// <returns>操作是否成功，false是失败，true是成功</returns>
        public bool getShopControlInformation(int iShopTypeID, string sShopTypeName, string sShopAccount, ref string sTradePw, ref bool isShopControlFlag, ref string sShopPw)
        {
            return false;
        }

        /// <summary>
        /// 执行开启店铺监控时，检查交易密码（只针对监控时）
        /// </summary>
        public bool doInputTradePW(int iShopTypeID, string sShopTypeName, ref bool isSaveTradePW, ref string sTradePw, ref string sTradePwForShop, ref string sMsg)
        {
            sMsg = "";
            try
            {
                //已初始化
                if (isSaveTradePW && sTradePw != "")
                {
                    sTradePwForShop = sTradePw;
                    return true;
                }

                CheckTradePassword checkTradePassword = new CheckTradePassword(this._oUserEntity);
                if (checkTradePassword.ShowDialog() == DialogResult.OK)
                {
                    isSaveTradePW = checkTradePassword.FisSave;
                    sTradePwForShop = checkTradePassword.FsTradePassword;
                    if (isSaveTradePW)
                    {
                        // Copying into sTradePw is what lets the next call take the shortcut
                        // above. Unsaved passwords are used only for this run.
                        sTradePw = sTradePwForShop;
                    }
                    return true;
                }
                // A cancelled dialog returns false, so doSetShopMinitor stops before the shop
                // login.
                return false;
            }
            catch (Exception ex)
            {
                sMsg = ex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// 执行开启店铺监控时，判断店铺登录状态，若无登录则弹框让其登录（相关旺旺信息自动填充，并可直接点击登录）
        /// </summary>
        public bool doInputShopAccountAndPw(int iShopTypeID, string sShopTypeName, string sShopAccount, ref bool isSaveShopPW, ref string sShopPW, ref string sMsg)
        {
            sMsg = "";
            try
            {
                Platform_BindShopEntity _oShopAccount;
                // Chooses the bind entity whose Account is offered to the login dialog: 1 for
                // Taobao, 2 for PaiPai, anything else for YouA.
                if (iShopTypeID == 1)
                {//淘宝
                    _oShopAccount = this._oBindShopEntityForTaobao;
                }
                else if (iShopTypeID == 2)
                {//拍拍
                    _oShopAccount = this._oBindShopEntityForPaiPai;
                }
                else
                {//有啊
                    _oShopAccount = this._oBindShopEntityForYouA;
                }
                //处理拍拍
                if (iShopTypeID == 2)
                {
                    sMsg = _oPaiPaiShop.Login();
                    // Login signals success with a null or empty message. Orders are then fetched,
                    // and the cookie is saved on the bind entity and sent to the server through
                    // logShip. Whatever logShip leaves in sMsg does not change the result.
                    if (string.IsNullOrEmpty(sMsg))
                    {
                        _oPaiPaiShop.GetOrders();
                        _oBindShopEntityForPaiPai.Cookies = _oPaiPaiShop.Cookie;
                        //更新服务器
                        BFLForClient.BindShop oBindShopEntityForPP = new BFLForClient.BindShop();
                        oBindShopEntityForPP.logShip(_oUserEntity.ID.Value.ToString(), _oUserEntity.SessionID, ref _oBindShopEntityForPaiPai, out sMsg);

                        return true;
                    }
                    else
                    {
                        MessageBox.Show(sMsg, "确定", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
                BFLForClient.ShopSetting oShopSetting = new BFLForClient.ShopSetting();
                // The other shop types need the AppKey from the server's API settings. A null
                // result shows the server's message and stops.
                Trade_ShopAPIEntity oTradeShopAPIEntity = oShopSetting.GetShopAPIEntity(this._oUserEntity.ID.ToString(), this._oUserEntity.SessionID, iShopTypeID, out sMsg);
                if (oTradeShopAPIEntity == null)
                {
                    MessageBox.Show(sMsg,"确定",MessageBoxButtons.OK,MessageBoxIcon.Information);
                    return false;
                }
                APIForWebStation.Controls.TaobaoLogin oTaobaoLogin = new APIForWebStation.Controls.TaobaoLogin(oTradeShopAPIEntity.AppKey, _oShopAccount.Account);
                if (oTaobaoLogin.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // After an OK login no shop password is kept: the caller's saved flag and
                    // value are cleared and the stored password is blanked.
                    isSaveShopPW = false;
                    sShopPW = "";
                    //销毁密码
                    this._oBindShopEntityForTaobao.Password = "";
                    // The session key from the login dialog is written to the Taobao bind entity
                    // and sent to the server by logShip.
                    this._oBindShopEntityForTaobao.SessionKey = oTaobaoLogin.SessionKey;
                    //更新服务器
                    BFLForClient.BindShop oLog = new BFLForClient.BindShop();
                    oLog.logShip(this._oUserEntity.ID.Value.ToString(), this._oUserEntity.SessionID, ref this._oBindShopEntityForTaobao, out sMsg);
                    return true;
                }
                else
                {
                    MessageBox.Show("登录失败！", "确定", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            catch (Exception ex)
            {
                sMsg = ex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// 开启店铺监控设置
        /// </summary>
        /// <param name="oObj">设置监控图片对象</param>
        /// <param name="iShopTypeID">店铺编码标识[淘宝=1、拍拍=2、微店=3、有啊=4]</param>
        /// <param name="sShopAccount">店铺账户</param>
        /// <returns>操作是否成功，false是失败，true是成功</returns>
        public bool SetShopMinitor(ToolStripButton oObj, int iShopTypeID, string sShopTypeName, string sShopAccount, ref bool isShopControlFlag)
        {
            // Turns the flag on and shows the "_1" image. The next doStartOrStopShopMinitor call
            // will take the removal path.
            isShopControlFlag = true;
            oObj.Image = GetStopShopMinitorImage(iShopTypeID);
            return true;
        }

        /// <summary>
        /// 开启店铺监控设置，并执行相关步骤
        /// </summary>
        public bool doSetShopMinitor(ToolStripButton oObj, int iShopTypeID, string sShopTypeName, string sShopAccount, ref bool isShopControlFlag, ref bool isSaveTradePW, ref string sTradePw, ref string sTradePwForShop, ref bool isSaveShopPW, ref string sShopPW)
        {
            string sMsg = "";
            // The && chain runs the steps in order and skips the rest after the first false. All
            // three share one sMsg, which is not returned to the caller.
            return doInputTradePW(iShopTypeID, sShopTypeName, ref isSaveTradePW, ref sTradePw, ref sTradePwForShop, ref sMsg)
                && doInputShopAccountAndPw(iShopTypeID, sShopTypeName, sShopAccount, ref isSaveShopPW, ref sShopPW, ref sMsg)
                && SetShopMinitor(oObj, iShopTypeID, sShopTypeName, sShopAccount, ref isShopControlFlag);
        }


        /// <summary>
        /// 开启店铺监控设置,未绑定先绑定，已绑定再执行绑定相关操作
        /// </summary>
        public bool SetOrBindShopMinitor(ToolStripButton oObj, int iBindShopStatus, int iShopTypeID, string sShopTypeName, string sShopAccount, ref bool isShopControlFlag, ref bool isSaveTradePW, ref string sTradePw, ref string sTradePwForShop, ref bool isSaveShopPW, ref string sShopPW)
        {
            // A status above zero means the shop is already bound, so the binding dialog is
            // skipped.
            if (iBindShopStatus > 0)
            {
                return doSetShopMinitor(oObj, iShopTypeID, sShopTypeName, sShopAccount, ref isShopControlFlag, ref isSaveTradePW, ref sTradePw, ref sTradePwForShop, ref isSaveShopPW, ref sShopPW);
            }
            // doBindShop may overwrite sShopAccount through its ref argument, and that updated
            // value is what doSetShopMinitor then receives.
            return doBindShop(iShopTypeID, ref sShopAccount) && doSetShopMinitor(oObj, iShopTypeID, sShopTypeName, sShopAccount, ref isShopControlFlag, ref isSaveTradePW, ref  sTradePw, ref sTradePwForShop, ref isSaveShopPW, ref sShopPW);
        }

        /// <summary>
        /// 取消店铺监控设置
        /// </summary>
        /// <param name="oObj">设置监控图片对象</param>
        /// <param name="iShopTypeID">店铺编码标识[淘宝=1、拍拍=2、微店=3、有啊=4]</param>
        /// <returns>操作是否成功，false是失败，true是成功</returns>
        public bool removeShopMinitor(ToolStripButton oObj, int iShopTypeID, string sShopTypeName, ref bool doShopControlFlag)
        {
            // Only a Yes answer turns monitoring off and restores the start image. No leaves the
            // flag unchanged and returns false.
            if (MessageBox.Show(string.Format("您确定要取消\"{0}\"店铺监控吗?", sShopTypeName), "确定", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                doShopControlFlag = false;
                oObj.Image = GetStartShopMinitorImage(iShopTypeID);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 开启或关闭店铺监控-完整流程
        /// </summary>
        public bool doStartOrStopShopMinitor(ToolStripButton oObj, int iShopType, string sShopName, int iBindShopStatus, string sShopAccount, ref bool isShopControlFlag, ref bool  isSaveTradePW, ref string sTradePw, ref string sTradePwForShop, ref bool isSaveShopPW, ref string sShopPW)
        {
            // The caller's flag picks the direction: true leads to removal, false leads to binding
            // and starting. The flag is updated through ref in both paths.
            if (isShopControlFlag )
            {
                return removeShopMinitor(oObj, iShopType, sShopName, ref  isShopControlFlag);
            }
            return SetOrBindShopMinitor(oObj, iBindShopStatus,  iShopType, sShopName, sShopAccount, ref  isShopControlFlag, ref isSaveTradePW, ref sTradePw, ref sTradePwForShop, ref isSaveShopPW, ref sShopPW);
        }
        #endregion
    }
}
