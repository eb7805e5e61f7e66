/*
 * Binds the logged-in account to this computer's network card ID, or removes that binding, through
 * UserManagement. The constructor reads the card ID and shows the current state from BindingFlag.
 * Each button calls the service and passes the result to doResult. When the message is accepted,
 * doResult replaces FoUserEntity with the returned user and closes the dialog with OK.
 */
using System;
using System.Windows.Forms;
using GardeLin.BFLForClient;
using GardeLin.BFLForClient.GardeLinService;
using GardeLin.UtilityForClient;

namespace GardeLin.Client.MainPage
{
    /// <summary>
    /// 硬件绑定：把账户绑定到本机（CPU、网卡）或解除绑定；绑定后账户只能在本机登录
    /// </summary>
    public partial class BindComputer : Form
    {
        #region 变量定义
        private Sys_UserEntity _oUserEntity;
        /// <summary>
        /// 登录用户；绑定或解除后为服务返回的用户
        /// </summary>
        public Sys_UserEntity FoUserEntity
        {
            get { return _oUserEntity; }
            set { _oUserEntity = value; }
        }

        /// <summary>
        /// 本机的CPU编号（与主界面一样不取，为空）和网卡编号
        /// </summary>
        private string _sCPUID = "";
        private string _sNetworkCard;
        #endregion

        #region 构造函数
        public BindComputer(Sys_UserEntity oUserEntity)
        {
            _oUserEntity = oUserEntity;
            // The card ID is read before InitializeComponent and shown after it; the bind call
            // sends this same value.
            _sNetworkCard = GardeLin.UtilityForClient.Common.Common.getNetworkCardID();
            InitializeComponent();
            this.labelNetworkCard.Text = _sNetworkCard;
            // Only BindingFlag 1 counts as bound, and exactly one button is enabled: bind while
            // unbound, release while bound.
            bool bolBind = oUserEntity.BindingFlag == 1;
            this.labelStatus.Text = bolBind ? "已绑定本机" : "未绑定";
            this.buttonBind.Enabled = !bolBind;
            this.buttonRelease.Enabled = bolBind;
        }
        #endregion

        #region 界面事件
        /// <summary>
        /// 绑定本机
        /// </summary>
        private void buttonBind_Click(object sender, EventArgs e)
        {
            try
            {
                string sMsg;
                // _sCPUID goes out as set in its initializer, an empty string, together with the
                // network card ID read in the constructor.
                Sys_UserEntity oUserEntity = new UserManagement().BindLoginWithComputer(FoUserEntity.ID.ToString(), FoUserEntity.SessionID, _sCPUID, _sNetworkCard, out sMsg);
                doResult(oUserEntity, sMsg, "绑定成功，本账户以后只能在本机登录！");
            }
            catch (Exception ex)
            {
                // Exceptions are only logged; the dialog stays open and shows no message.
                new LogWriter().Write(string.Format("BindComputer:{0}", ex.ToString()));
            }
        }

        /// <summary>
        /// 解除绑定
        /// </summary>
        private void buttonRelease_Click(object sender, EventArgs e)
        {
            try
            {
                string sMsg;
                Sys_UserEntity oUserEntity = new UserManagement().delBindLoginWithComputer(FoUserEntity.ID.ToString(), FoUserEntity.SessionID, out sMsg);
                doResult(oUserEntity, sMsg, "已解除绑定，本账户可以在任何电脑上登录！");
            }
            catch (Exception ex)
            {
                new LogWriter().Write(string.Format("BindComputer:{0}", ex.ToString()));
            }
        }
        #endregion

        #region 功能点
        /// <summary>
        /// 成功时提示并以 OK 关闭，否则提示服务的消息
        /// </summary>
        private void doResult(Sys_UserEntity oUserEntity, string sMsg, string sOKMsg)
        {
            // When doBFLMsg rejects the message, FoUserEntity and the dialog are left unchanged,
            // so the user can retry or close.
            if (Common.Common.doBFLMsg(sMsg))
            {
                FoUserEntity = oUserEntity;
                MessageBox.Show(sOKMsg, "提示");
                this.DialogResult = DialogResult.OK;
            }
        }
        #endregion
    }
}
