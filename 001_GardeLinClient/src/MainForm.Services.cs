/*
 * Runs the main window's session work after login: showing a login dialog, loading platform,
 * balance and shop data, and filling labels, combo boxes and grids. doLogin leads into
 * doUserOtherService, which refreshes the labels on the calling thread and then starts three
 * threads: one for the manual top-up combos, one for shop and log data, and one for a local data
 * sync. Those threads send their control updates back through Invoke. The form keeps shared state
 * in fields such as the user, platform, balance and monitor-setting entities; many menu handlers
 * pass these into a dialog and then replace them with what the dialog hands back. A lock flag and
 * a last-activity time, refreshed in WndProc, drive idle locking, and the unlock dialog must
 * succeed before a locked window is shown again. Most methods catch Exception and only log it, so
 * a failure leaves earlier field values and control text in place.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Security.Cryptography;
using GardeLin.APIForWebStation;
using GardeLin.Client.MainPage;
using GardeLin.Client.Common;
using GardeLin.UtilityForClient;
using GardeLin.BFLForClient;
using GardeLin.BFLForClient.Dal;
using GardeLin.Client.MiniWindow;
using System.Threading;

namespace GardeLin.Client
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Returns true when the current platform flag reaches iPlatFormFlag; otherwise shows sMsg
        /// and returns false. Callers in this class pass 1, so a flag of 0 is refused (1 &gt; 0)
        /// and flags 1, 2 or 3 pass. PlatFormFlag is nullable, so when it has no value the lifted
        /// comparison is false and the method returns true.
        /// </summary>
        public bool isCanUseWithMsg(string sMsg, int iPlatFormFlag) {
             
            try {
                if (iPlatFormFlag > FoPlatForminformationEntity.PlatFormFlag)
                {
                    MessageBox.Show(sMsg, "确定", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                return true;
            }
            catch (System.Exception ex) {
                // Any exception during the check is logged and shown, and counts as a refusal, so
                // the caller's feature does not open.
                LogWriter log=new LogWriter();
                log.Write(string.Format(":{0}", ex.ToString()));
                MessageBox.Show(ex.Message.ToString(), "确定", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
         }
        /// <summary>
        /// Fills the three bind-shop fields through out parameters. A failure is only logged, and
        /// the fields keep whatever values they had before.
        /// </summary>
        private void initShopBindInformation() {
            try{
                string strBFLMsg = "";
                GardeLin.BFLForClient.BindShop fo= new GardeLin.BFLForClient.BindShop();
                // ID.Value throws when the user has no ID, and that lands in the catch below. The
                // message returned through strBFLMsg is never examined.
                fo.getAllBindShopEntity(FoUserEntity.ID.Value.ToString(), FoPlatForminformationEntity.ID.Value.ToString(), FoUserEntity.SessionID, out _oBindShopEntityForTaobao, out _oBindShopEntityForPaiPai, out _oBindShopEntityForYouA, out  strBFLMsg);
                       
            }catch (Exception ex) {
                LogWriter log = new LogWriter();
                log.Write(string.Format("doUserOtherService:{0}", ex.ToString()));
            }
        }
        private void bindcomboBoxForBusinessChannel(string sTradeID, ComboBox ocomboBoxBusinessChannel)
        {
            try
            {
                // Passes sTradeID through unchanged; doSystemManualTopupInformation calls this
                // with "1". Any failure is only logged, so the channel box may keep its earlier
                // items.
                doChongZhiBusiness.bindcomboBoxForBusinessChannelID(sTradeID, ocomboBoxBusinessChannel);

            }
            catch (Exception ex)
            {
                LogWriter foLogWriter = new LogWriter();
                foLogWriter.Write(string.Format(":{0}", ex.ToString()));
            }
        }
        /// <summary>
        /// Re-entrancy guard: while bol_bindComboBoxForBusinessTypeQTY is true, calls return at
        /// once. doSystemManualTopupInformation also holds the flag while it rebinds the channel
        /// box, so quantity binding is skipped during that rebinding.
        /// </summary>
        private void bindComboBoxForBusinessTypeQTY() {
            if (bol_bindComboBoxForBusinessTypeQTY ==true) {
                return;
            }
            bol_bindComboBoxForBusinessTypeQTY = true;
            try{
                // With no channel selected, SelectedItem is null and nothing is bound. An item
                // that is not a DataRowView makes the cast throw, which is only logged.
                DataRowView oDataRowView = (DataRowView)comboBoxBusinessChannel.SelectedItem;
                if (oDataRowView != null)
                {
                   // Without a user ID the user is sent as "-1", and without a session the session
                   // is sent as a single space, so the call still runs before login data exists.
                   string sUserID = (this.FoUserEntity!=null && this.FoUserEntity.ID.HasValue)? FoUserEntity.ID.Value.ToString(): "-1";
                   string sSessionID = (FoUserEntity !=null && FoUserEntity.SessionID !=null) ? FoUserEntity.SessionID : " ";
                 
                   doChongZhiBusiness.doComboBoxForBusinesstypeQTY(sUserID, sSessionID, this.comboBoxBusiness, this.comboBoxBusinessChannel, this.comboBoxBusinessTypeValue, this.comboBoxBusinessTypeQTY);
                   // DropDownList stops typed input, so a quantity can only be picked from the
                   // bound list.
                   this.comboBoxBusinessTypeQTY.DropDownStyle = ComboBoxStyle.DropDownList;
                
                }
            }
            catch (Exception ex) { 
                LogWriter log=new LogWriter();
                log.Write(string.Format("doUserOtherService:{0}", ex.ToString()));
            }
            // Cleared after the catch, so an exception during binding does not leave the guard set
            // and block later bindings.
            bol_bindComboBoxForBusinessTypeQTY = false;
        }
        /// <summary>
        /// Reverses doHide and the hiding done in WndProc. It puts the taskbar entry back, makes
        /// the form visible, restores Normal state and takes focus, in that order.
        /// </summary>
        public void doShow() {
            try
            {
                ShowInTaskbar = true; 
                if (this.Visible == false) this.Visible = true;
                WindowState = FormWindowState.Normal;
                this.Focus();
            }
            catch(Exception ex){
                LogWriter log=new LogWriter();
                log.Write(string.Format(":{0}", ex.ToString()));
 
            }

        }
        /// <summary>
        /// Has no try block, unlike its neighbours. It leaves WindowState alone, which is why
        /// doShow sets it back to Normal.
        /// </summary>
        public void doHide() { 
            ShowInTaskbar = false;
            if (this.Visible == true) this.Visible = false;
           
        } 
        /// <summary>
        /// A minimize hides the form completely instead of leaving it as a taskbar button.
        /// </summary>
        public void doWindowStateForMinimized() {
            try
            {
                doHide(); 
            }
            catch (Exception ex) {
                LogWriter log=new LogWriter();
                log.Write(string.Format(":{0}", ex.ToString()));
            }
        }
        /// <summary>
        /// Any other window state goes through the unlock check, so a locked window is never simply
        /// shown.
        /// </summary>
        public void doWindowStateForOther() {
            try
            {
                doDeLockMainWindows();
            }
            catch (Exception ex)
            {
                LogWriter log=new LogWriter();
                log.Write(string.Format(":{0}", ex.ToString()));
            }
        }
        /// <summary>
        /// When the page is locked, asks for unlocking through ClearLock; when it is not locked,
        /// just shows the window.
        /// </summary>
        public void doDeLockMainWindows() {
            try
            {
                // FbolDeLockMainWindow stays true while the ClearLock dialog is open, so a second
                // call in that time does nothing and only one unlock dialog can exist.
                if (FbolDeLockMainWindow == false)
                {
                    if (FiMainPageHaveLock == 1)
                    {
                        FbolDeLockMainWindow = true;
                        ClearLock f = new ClearLock(FoUserEntity, FsCPUID, FsNetworkCard);
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            // The dialog's user entity replaces the form's own before the lock
                            // flag is cleared, so later calls use whatever ClearLock returned.
                            FoUserEntity = f.FoUserEntity;
                            f.Dispose();
                            FiMainPageHaveLock = 0;
                            doShow();
                        }
                        else
                        {
                            // Any result other than OK keeps FiMainPageHaveLock at 1 and hides the
                            // form again, so the next restore asks for unlocking again.
                            doHide();
                        }
                        f.Focus();
                        FbolDeLockMainWindow = false;
                    }
                    else
                    {
                        doShow();
                    }
                }
            }
            catch (Exception ex)
            {
                // Reset here as well; otherwise one exception would leave every later unlock
                // attempt ignored.
                FbolDeLockMainWindow = false;
                LogWriter log = new LogWriter();
                log.Write(string.Format("doUserOtherService:{0}", ex.ToString()));
            }
        }
        /// <summary>
        /// Locks only from the unlocked state (0), so repeated calls while locked do not minimize
        /// again.
        /// </summary>
        public void doLockMainWindows() {
            try
            {
                if (FiMainPageHaveLock == 0)
                {
                    FiMainPageHaveLock = 1;
                    // The state is set to Minimized first, and then doWindowStateForMinimized
                    // hides the form and removes its taskbar entry.
                    WindowState = FormWindowState.Minimized;
                    doWindowStateForMinimized();
                }
            }
            catch (Exception ex) {
                LogWriter log = new LogWriter();
                log.Write(string.Format(":{0}", ex.ToString()));
            }
        }
        /// <summary>
        /// May be started on a worker thread by doUserOtherService. In that case it re-invokes
        /// itself on the form's thread and returns, so every combo-box change below happens on the
        /// UI thread.
        /// </summary>
        public void doSystemManualTopupInformation() //手工充值
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(doSystemManualTopupInformation));
                return;
            }
            // Holds the guard of bindComboBoxForBusinessTypeQTY for the whole rebinding and clears
            // it at the end.
            bol_bindComboBoxForBusinessTypeQTY = true;
            if (this.comboBoxBusiness.Items.Count > 0)
            {
                // Channels are bound only when the business list already has items, and the first
                // channel is then selected.
                bindcomboBoxForBusinessChannel("1", this.comboBoxBusinessChannel);
                if (this.comboBoxBusinessChannel.Items.Count > 0)
                {
                    this.comboBoxBusinessChannel.SelectedIndex = 0;
                }
            }
            else
            {
                // With an empty business list, only that list is filled and no channel is bound.
                // DataSynchronization calls this method again after filling the list, which then
                // takes the branch above.
                doChongZhiBusiness.initComboBoxForBusinessType(this.comboBoxBusiness);
            }
            bol_bindComboBoxForBusinessTypeQTY = false;
        }
        /// <summary>
        /// Parameterless delegate types, used only to pass methods to Control.Invoke.
        /// </summary>
        delegate void _SafeSetLinkLable();
        delegate void _SafeSetdataGridViewBind();
        /// <summary>
        /// Runs on a worker thread started by doUserOtherService. It first loads bind-shop,
        /// shop-setting and auto-transfer data remotely, and only then updates the link labels and
        /// grids.
        /// </summary>
        public void doSystemOtherServiceForLogin()
        {   
            try {
                    string strBFLMsg = "";
                    initShopBindInformation();
                    GardeLin.BFLForClient.ShopSetting foShopSetting = new GardeLin.BFLForClient.ShopSetting();

                    // The three platform entities are filled through ref, and the return value
                    // becomes the monitor settings. The message in strBFLMsg is not checked.
                    FoMonitorSettingEntity = foShopSetting.GetShopSettingByPlatformID(FoUserEntity.ID.Value.ToString(), FoPlatForminformationEntity.ID.Value.ToString(), FoUserEntity.SessionID, ref this._oTaobaoEntity, ref this._oPaiPaiEntity, ref this._oYouAEntity, ref strBFLMsg);

                    GardeLin.BFLForClient.AutoTransfer obj = new GardeLin.BFLForClient.AutoTransfer();
                    FoAutoTransferEntity = obj.getAutoTransferEntityByPlatformID(FoUserEntity.ID.Value.ToString(), FoUserEntity.SessionID, FoPlatForminformationEntity.ID.Value.ToString(), out  strBFLMsg);

                    // Control.Invoke runs the delegate on the thread that owns the control and
                    // waits for it. Each label or grid step therefore finishes before the next
                    // starts, and on the UI thread the method is called directly.
                    if (this.InvokeRequired)
                    {
                        _SafeSetLinkLable InvokeSetLink = new _SafeSetLinkLable(initlinkLabelAuditTaobao);
                        this.linkLabelAuditTaobao.Invoke(InvokeSetLink);
                    }
                    else
                    {
                        initlinkLabelAuditTaobao();
                    }
                    if (this.InvokeRequired)
                    {
                        _SafeSetLinkLable InvokeSetLink = new _SafeSetLinkLable(initlinkLabelAuditPaiPai);
                        this.linkLabelPaiPai.Invoke(InvokeSetLink);
                    }
                    else
                    {
                        initlinkLabelAuditPaiPai();
                    }
                    if (this.InvokeRequired)
                    {
                        _SafeSetLinkLable InvokeSetLink = new _SafeSetLinkLable(initlinkLabelAuditYouA);
                        this.linkLabelYouA.Invoke(InvokeSetLink);
                    }
                    else
                    {
                        initlinkLabelAuditYouA();
                    }
                    //处理本地化数据
                    if (this.InvokeRequired)
                    {
                        // The grids are bound in this order: top-up log, Taobao, PaiPai, YouA,
                        // card log. Invoke passes an exception from the delegate back to this
                        // thread, so a failing step ends the sequence in the outer catch.
                        _SafeSetdataGridViewBind dosSafeSetdataGridView = new _SafeSetdataGridViewBind(dataGridViewBindForTopupLog);
                        this.dataGridViewMobileChongZhiLog.Invoke(dosSafeSetdataGridView );
                    }
                    else
                    {
                        dataGridViewBindForTopupLog();
                    }
                    if (this.InvokeRequired)
                    {
                        _SafeSetdataGridViewBind dosSafeSetdataGridView = new _SafeSetdataGridViewBind(dataGridViewBindForTaoBaoLog);
                        this.dataGridViewTaoBao.Invoke(dosSafeSetdataGridView);
                    }
                    else
                    {
                        dataGridViewBindForTaoBaoLog();
                    }
                    if (this.InvokeRequired)
                    {
                        _SafeSetdataGridViewBind dosSafeSetdataGridView = new _SafeSetdataGridViewBind(dataGridViewBindForPaiPaiLog);
                        this.dataGridViewPaiPai.Invoke(dosSafeSetdataGridView);
                    }
                    else
                    {
                        dataGridViewBindForPaiPaiLog();
                    }
                    if (this.InvokeRequired)
                    {
                        _SafeSetdataGridViewBind dosSafeSetdataGridView = new _SafeSetdataGridViewBind(dataGridViewBindForYouALog);
                        this.dataGridViewYouA.Invoke(dosSafeSetdataGridView);
                    }
                    else
                    {
                        dataGridViewBindForYouALog();
                    }
                    if (this.InvokeRequired)
                    {
                        _SafeSetdataGridViewBind dosSafeSetdataGridView = new _SafeSetdataGridViewBind(dataGridViewBindFordoCardLog);
                        this.dataGridViewCardAutoSend.Invoke(dosSafeSetdataGridView);
                    }
                    else
                    {
                        dataGridViewBindFordoCardLog();
                    }
            }
            catch (Exception ex)
            {
                LogWriter log = new LogWriter();
                log.Write(string.Format("doUserOtherService:{0}", ex.ToString()));
            }
        }
        /// <summary>
        /// Started on its own thread by doUserOtherService, and it runs alongside the other two
        /// worker threads.
        /// </summary>
        public void DataSynchronization()
        {

            //为了处理旧客户端能同步数据
            try
            {

                // The sync runs on this worker thread. A user without an ID or session throws
                // here, and then nothing is synced or refilled.
                new InitDal(this.FoUserEntity.ID.Value.ToString(), this.FoUserEntity.SessionID.ToString()).doDataSynchronism();
                // 同步完再按本地库重填手工充值的业务（第一次运行时本地库是空的，同步中读到的也不全）
                this.Invoke(new _SafeSetLinkLable(delegate { doChongZhiBusiness.initComboBoxForBusinessType(this.comboBoxBusiness); doSystemManualTopupInformation(); }));

            }
            catch (Exception ex)
            {
                LogWriter log = new LogWriter();
                log.Write(string.Format("doUserOtherService:{0}", ex.ToString()));
            }
        }
        /// <summary>
        /// Redraws the level pictures, the password-protection menu and the user-type label from
        /// the platform entity, then the balance labels.
        /// </summary>
        public void  doWhenBalanceAndPlatformInformationChange()
        {
            try
            {
                doMainPlatformInformation scStatus = new doMainPlatformInformation();
                scStatus.doPrictureBoxLevel( FoPlatForminformationEntity, this.pictureBoxLevel1, this.pictureBoxLevel2, this.pictureBoxLevel3, this.pictureBoxLevel4, this.pictureBoxLevel5, this.pictureBoxLevel6, this.pictureBoxLevel7, this.pictureBoxLevel8, this.pictureBoxLevel9);
                // IsPasswordProtection 2 picks one menu text and every other value picks the
                // other. The find item below is hidden only for 0.
                this.ToolStripMenuItemForApplyPW.Text = FoPlatForminformationEntity.IsPasswordProtection == 2 ? "修改密码保护" : "申请密码保护";
                this.toolStripMenuItemForFindApplyPW.Visible = FoPlatForminformationEntity.IsPasswordProtection == 0 ? false : true;
                // IsAdmin.Value throws when IsAdmin has no value. The catch then skips
                // doTradeInformation, so the balance labels are not refreshed.
                if (FoUserEntity.IsAdmin.Value == 1)
                {
                    this.linkLabelUserType.Text = "管理员用户";
                }
                else
                {
                    // Flags 0 to 3 each have their own label. Any other value, including a flag
                    // with no value (all comparisons false), gets the same label as 0.
                    if (FoPlatForminformationEntity.PlatFormFlag == 0)
                    {
                        this.linkLabelUserType.Text = "试用版用户";
                    }
                    else if (FoPlatForminformationEntity.PlatFormFlag == 1)
                    {
                        this.linkLabelUserType.Text = "月版用户";
                    }
                    else if (FoPlatForminformationEntity.PlatFormFlag == 2)
                    {
                        this.linkLabelUserType.Text = " 终身版用户";
                    }
                    else if (FoPlatForminformationEntity.PlatFormFlag == 3)
                    {
                        this.linkLabelUserType.Text = "江湖版用户";
                    }
                    else {
                        this.linkLabelUserType.Text = "试用版用户";
                    }
                }

                this.doTradeInformation();


            }
            catch (Exception ex)
            {
                LogWriter log = new LogWriter();
                log.Write(string.Format("doUserOtherService:{0}", ex.ToString()));
            }
        }
        /// <summary>
        /// Refreshes labels synchronously, then starts three threads and returns without waiting
        /// for them. Their start order says nothing about the order in which they finish.
        /// </summary>
        public void doUserOtherService()
        {
            try
            {
                doWhenBalanceAndPlatformInformationChange();
                //设置线程
                ThreadStart _ThreadStart = new ThreadStart(doSystemManualTopupInformation);
                // New threads are foreground by default, so the process stays alive until all
                // three have finished.
                Thread _Thread = new Thread(_ThreadStart);
                _Thread.Start();

                ThreadStart _ThreadStart1 = new ThreadStart(doSystemOtherServiceForLogin);
                Thread _Thread1 = new Thread(_ThreadStart1);
                _Thread1.Start();


                //数据同步
                ThreadStart _ThreadStart2 = new ThreadStart(DataSynchronization);
                // DataSynchronization also ends by calling doSystemManualTopupInformation, so the
                // channel box can be bound twice; the later binding uses the synced local data.
                Thread _Thread2 = new Thread(_ThreadStart2);
                _Thread2.Start();





            }
            catch (Exception ex)
            {
                LogWriter log = new LogWriter();
                log.Write(string.Format("doUserOtherService:{0}", ex.ToString()));
            }
        }
        public void doTradeInformation()
        {
            try
            {
                // Balance.Value throws when the balance has no value, and every label after it
                // then keeps its old text. Labels already set before a throw keep their new text.
                string strBFLMsg = "";

                //标签显示
                labelPlatformBalanceValue.Text = FoBalanceEntity.Balance.Value.ToString();
                labelBakBalanceForOrder.Text = (FoBalanceEntity.BakBalanceForOrder == null) ? "0" : FoBalanceEntity.BakBalanceForOrder.Value.ToString();
                labelBalanceValue.Text = FoBalanceEntity.TotalForRevenue.ToString();
                // A missing IntegralBalance is shown as "0分" rather than as an empty amount.
                labelPlatformIntegral.Text = (FoBalanceEntity.IntegralBalance != null) ? FoBalanceEntity.IntegralBalance + "分" : "0分";
                labelPayValue.Text = FoBalanceEntity.TotalForExpend.ToString();

                UserManagement foLogin = new UserManagement();
                // ID.ToString() on the nullable ID gives an empty string when there is no value,
                // instead of throwing like ID.Value does elsewhere in this class.
                labelSpreadUseQTY.Text = foLogin.GetMySpreadUserCount(FoUserEntity.ID.ToString(), FoUserEntity.SessionID, FoPlatForminformationEntity.ID.Value.ToString(), ref strBFLMsg).ToString();
            }
            catch (Exception ex)
            {
                LogWriter log = new LogWriter();
                log.Write(string.Format("doUserOtherService:{0}", ex.ToString()));
            }
        }
        /// <summary>
        /// Shows the login dialog and, on success, loads platform and balance data, starts the
        /// session work, timers and notices, and possibly a mini window.
        /// </summary>
        public void doLogin(string sAutoLoginFlag)
        {
            try
            {
                Login foLogin = new Login(this.FsCPUID, this.FsNetworkCard);

                foLogin.FsAutoLoginFlag = sAutoLoginFlag;
                // Any result other than OK marks the system for exit and closes the main form, and
                // nothing else runs.
                if (DialogResult.OK != foLogin.ShowDialog())
                {
                    bolExitSystem = true;
                    this.Close();
                    return;
                }
                FoUserEntity = foLogin.FoUserEntity;
                foLogin.Close();
                foLogin.Dispose();
                string strBFLMsg = "";

                string sSessionID = FoUserEntity.SessionID;

                // A single strBFLMsg carries the messages of the platform and balance calls in
                // turn, and each one is checked right after its call.
                FoPlatForminformationEntity = new PlatformInformation().GetPlatFormInformationByUserID(FoUserEntity.ID.Value.ToString(), sSessionID, ref strBFLMsg);
                
                this.Text = string.Format("令狐充自动充值系统 V2.91 登录账户:{0} 用户编号:{1} IP:{2}", FoUserEntity.EMailADAccount, FoPlatForminformationEntity.UserNumber, FoUserEntity.CreateIP);

                //判断平台是否没问题
                if (Common.Common.doBFLMsg(strBFLMsg))
                {
                    // Reached only when doBFLMsg accepts the platform message. Everything from
                    // here to the mini window depends on that check; the window title was already
                    // set above.
                    PlatformTrade fo = new PlatformTrade();
                    FoBalanceEntity = fo.GetBalanceEntityByPlatFormID(FoUserEntity.ID.Value.ToString(), sSessionID, FoPlatForminformationEntity.ID.ToString(), ref strBFLMsg);
                    // Only doUserOtherService depends on the balance result. The notice, timers
                    // and mini window still run when loading the balance failed.
                    if (Common.Common.doBFLMsg(strBFLMsg))
                    {
                        doUserOtherService();
                    }
                    // A value of 1 brings up the notice that the old protection was cancelled.
                    // Compare doWhenBalanceAndPlatformInformationChange, where 2 is the set state.
                    if (FoPlatForminformationEntity.IsPasswordProtection != null && FoPlatForminformationEntity.IsPasswordProtection == 1)
                    {
                        string _Msg = string.Format("您好，因为最近有不法分子利用密保问题简单获取用户密码{0},为了保护您的利益系统密保功能进行了升级,您原来设的密保自动取消,请您重新设置！", Environment.NewLine);
                        MessageBox.Show(_Msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    doLastLoginInformation();
                    FoLogTime = DateTime.Now;
  
                    // Only stopped timers are started, so timers already running after an earlier
                    // login are left as they are.
                    if (timerForLockMainPage.Enabled == false)
                        timerForLockMainPage.Start();
                    if (timerdoOrder.Enabled == false)
                        timerdoOrder.Start();

                    // Flags of 3 or above disable the upgrade link. A lower flag, or one with no
                    // value, enables it.
                    if (FoPlatForminformationEntity.PlatFormFlag.HasValue == true && FoPlatForminformationEntity.PlatFormFlag.Value >= 3) {
                        this.linkLabelSoftUpgrade.Enabled = false; 
                    }else{
                        linkLabelSoftUpgrade.Enabled = true; 

                    }
                   
                    // Its own try block, so a failure in the mini-window step is logged under a
                    // separate label.
                    try
                    {
                       
                        string _sBindCode = "";
                        string _sExpendTopupLogEntity = "";

                        GardeLin.BFLForClient.doMiniWindow _doMiniWindow = new GardeLin.BFLForClient.doMiniWindow();
                        if (_doMiniWindow.isShowMiniWindow(FoUserEntity.ID.ToString(), FoUserEntity.SessionID, FoPlatForminformationEntity.ID.ToString(), out _sExpendTopupLogEntity, out _sBindCode, out strBFLMsg))
                        {
                        
                            //是否设置绑定微博、QQ
                            isShowMiniWindow fisShowMiniWindow = new isShowMiniWindow(_sBindCode);
                            // The mini window is shown, without a modal dialog, only when the
                            // binding prompt ends with OK.
                            if (fisShowMiniWindow.ShowDialog() == DialogResult.OK)
                            {
                                fisShowMiniWindow.Dispose();
                            //弹出小窗口
                               MiniWindow.MiniWindow foMiniWindow = new MiniWindow.MiniWindow(FoUserEntity, FoPlatForminformationEntity, _sExpendTopupLogEntity);
                               foMiniWindow.Show();
                            
                            }
                        
                        }


                    }
                    catch (Exception ex)
                    {
                        LogWriter log = new LogWriter();
                        log.Write(string.Format("处理弹出小窗口:{0}", ex.ToString()));

                    }


                }
            }
            catch (Exception ex)
            {
                LogWriter log = new LogWriter();
                log.Write(string.Format("Login-Erro:{0}", ex.ToString()));
            }
        }
        /// <summary>
        /// Returns true only when auto-lock is on (1), the page is not already locked, and idle
        /// time is strictly above the limit. With a 10-minute limit, 10.5 idle minutes returns
        /// true, while exactly 10 returns false.
        /// </summary>
        public bool isLockMainPage()
        {
            try
            {
                //如果主页有锁定开关打开
                if (_iFlagForAutoLockMainPage == 1 && _iMainPageHaveLock < 1)
                {
                    // FoWindowLastActivityOfTime is refreshed by WndProc, so any message handled
                    // by the form resets this idle time.
                    if ((DateTime.Now - FoWindowLastActivityOfTime).TotalMinutes > _iTimeMinutesForLockMainPage)
                    {
                        return true;
                    }

                }
                return false;
            }
            catch (Exception ex)
            {
                LogWriter log = new LogWriter();
                log.Write(string.Format(":{0}", ex.ToString()));
                return false;
            }
        }
        /// <summary>
        /// Stops silently when isHaveRightToDo refuses the menu for this flag. PlatFormFlag.Value
        /// throws when the flag has no value, and that is only logged.
        /// </summary>
        public void PlatformTopUp()
        {
            try
            {
                
                if (BFLForClient.doFunction.isHaveRightToDo(BFLForClient.Menu.MainMenu_Topup_ByPlatform, FoPlatForminformationEntity.PlatFormFlag.Value) == false)
                {   
                    return;
                }
                PlatformTopUP fo = new PlatformTopUP(FoUserEntity, FoPlatForminformationEntity, FoBalanceEntity);
                if (DialogResult.OK == fo.ShowDialog())
                {
                    // The balance is replaced and the labels redrawn only when the dialog returns
                    // OK.
                    FoBalanceEntity = fo.FoBalanceEntity;
                    doTradeInformation();
                }
                fo.Dispose();
            }
            catch (Exception ex)
            {
                LogWriter log = new LogWriter();
                log.Write(string.Format(":{0}", ex.ToString()));
            }
        }
        /// <summary>
        /// Joins the latest notices into one text of the form date-colon-content and colours each
        /// date and each content in its own span.
        /// </summary>
        public void doNoticeForRichBox()
        {
            try
            {
                PlatformInformation fo = new PlatformInformation();
                DataTable o = fo.GetTop5Notice();
                    if (o.Rows.Count > 0)
                    {
                        string sNotice = "";
                        string sRowValue="";
                        DateTime tDateTime;
                        // Each row stores four offsets: date start, date end, content start and
                        // content end.
                        int[,] indexArry = new int[o.Rows.Count, 4];
                        for (int i = 0; i < o.Rows.Count; i++)
                        {
                            if (DateTime.TryParse(o.Rows[i]["PublishDate"].ToString(), out  tDateTime))
                            {
                                sRowValue = o.Rows[i]["NoticeContent"].ToString();
                                indexArry[i, 0] = sNotice.Length;
                                // Row 0 with 5 March and content "abc": [0]=0, the text becomes
                                // "3月5日:" (length 5), [1]=4, [2]=5 and [3]=8. The date span, 4
                                // long, leaves out the colon. Later rows also put a separator
                                // inside their date span.
                                sNotice += (sNotice.Trim() != "") ? "\n\r" + string.Format("{0}月{1}日:", tDateTime.Month, tDateTime.Day) : string.Format("{0}月{1}日:", tDateTime.Month, tDateTime.Day);
                                indexArry[i, 1] = sNotice.Length - 1;
                                indexArry[i, 2] = sNotice.Length;
                                sNotice += sRowValue;
                                indexArry[i, 3] = sNotice.Length;
                            }
                        }
                        this.richTextBoxNotice.Text=sNotice;
                        // Row i uses colour pair i, with the date always green and the content in
                        // a colour of its own.
                        Color[,] colorArry = new Color[5, 2] { { Color.Green, Color.Brown }, { Color.Green, Color.Blue }, { Color.Green, Color.DeepPink }, { Color.Green, Color.Black }, { Color.Green, Color.DarkRed } };
                        for (int i = 0; i < o.Rows.Count; i++)
                        {
                            // Rows whose date failed to parse keep all four offsets at 0, which
                            // selects nothing and colours nothing.
                            richTextBoxNotice.Select(indexArry[i, 0], indexArry[i, 1] - indexArry[i, 0]);
                            richTextBoxNotice.SelectionColor = colorArry[i, 0];
                            richTextBoxNotice.Select(indexArry[i, 2], indexArry[i, 3] - indexArry[i, 2]);
                            richTextBoxNotice.SelectionColor = colorArry[i, 1];
                        }
                    }
                    // The border is set even when no notices came back.
                    this.richTextBoxNotice.BorderStyle =BorderStyle.Fixed3D;
                
            
            } 
            catch (Exception ex)
            {
                LogWriter log = new LogWriter();
                log.Write(ex.ToString());
            } 
        }
        /// <summary>
        /// Same flow as PlatformTopUp: a menu right check, then the dialog, and only on OK the
        /// balance is replaced and the labels redrawn.
        /// </summary>
        public void doBuySoft()
        {
            try
            {
                if (BFLForClient.doFunction.isHaveRightToDo(BFLForClient.Menu.Buy_Soft, FoPlatForminformationEntity.PlatFormFlag.Value) == false)
                {
                    
                    return;
                }

                BuySoft fo = new BuySoft(FoUserEntity, FoPlatForminformationEntity, FoBalanceEntity);
                if (DialogResult.OK == fo.ShowDialog())
                {
                    FoBalanceEntity = fo.FoBalanceEntity;
                    doTradeInformation();
                }
                fo.Dispose();

            }
            catch (Exception ex)
            {
                LogWriter log = new LogWriter();
                log.Write(ex.ToString());
            }
        }
        /// <summary>
        /// Opens the finance dialog for viewing only; no entity is read back from it.
        /// </summary>
        public void doFinanceSearch()
        {
            try
            {
                FinanceSearch fo = new FinanceSearch(FoUserEntity, FoPlatForminformationEntity, FoBalanceEntity);
                fo.ShowDialog();
                fo.Dispose();

            }
            catch (Exception ex)
            {
                LogWriter log = new LogWriter();
                log.Write(ex.ToString());
            }
        }
        /// <summary>
        /// Needs both the menu right and a platform flag of at least 1; either refusal ends the
        /// method.
        /// </summary>
        public void doCardManger(int iFlag)
        {
            try
            {
                if (doFunction.isHaveRightToDo(BFLForClient.Menu.CarManager_GenerateAndSend, FoPlatForminformationEntity.PlatFormFlag.Value) == false) {
                    
                    return; 
                }
                if (isCanUseWithMsg("普通用户不能使用\"卡密生成及发送\"功能，请您先购本软件！", 1) == false)
                    return; 
                doCard fo = new doCard(iFlag, FoUserEntity, FoPlatForminformationEntity, FoBalanceEntity, FoMonitorSettingEntity, FsTradePassword);
                fo.ShowDialog();
                // Balance and monitor settings are read back whatever the dialog returned, and the
                // labels are redrawn afterwards.
                FoBalanceEntity = fo.FoBalanceEntity;
                FoMonitorSettingEntity = fo.FoMonitorSettingEntity;
                // The trade password is kept only when the dialog reports it should be saved;
                // otherwise the earlier one stays.
                if (fo.FisSaveTradePassword == 1)
                {
                    FsTradePassword = fo.FsTradePassword;
                }
                fo.Dispose();
                doTradeInformation();


            }
            catch (Exception ex)
            {
                LogWriter log = new LogWriter();
                log.Write(ex.ToString());
            }
        }
        /// <summary>
        /// Shows the last login information as a balloon, but only when the soft setting
        /// isBubbleNoticeForIP is enabled.
        /// </summary>
        private void doLastLoginInformation()
        {
            try
            {

                
                string _sLastTimeLoginInformation;

                string _BFLForClientMsg = "";
                string sOpt = GardeLin.BFLForClient.Common.GetSoftSetting("isBubbleNoticeForIP");
                // An empty setting is treated as "0"; only exactly "1" turns the notice on.
                if (sOpt == "") sOpt = "0";
                if (sOpt == "1")
                {
                    UserManagement _foLoginForClient = new UserManagement();
                    _sLastTimeLoginInformation = _foLoginForClient.GetLastTimeLoginInformationByUserID(this.FoUserEntity.ID.ToString(), this.FoUserEntity.SessionID.ToString(), ref _BFLForClientMsg);
                    // The balloon appears only when the call left no message.
                    if (_BFLForClientMsg == "")
                    {
                        this.PopupBubble("令狐充提示:", _sLastTimeLoginInformation);
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter log = new LogWriter();
                log.Write(ex.ToString());
            }
        }
        private void PopupBubble(string sTitle, string sText)
        {
            try
            {
                // Both title and text must be non-blank. 300 is the timeout in milliseconds passed
                // to ShowBalloonTip.
                if (!(string.IsNullOrEmpty(sText) || sText.Trim() == "") && !(string.IsNullOrEmpty(sTitle) || sTitle.Trim() == ""))
                {
                    this.notifyIcon1.ShowBalloonTip(300, sTitle, sText, ToolTipIcon.Info);
                }
            }
            catch (Exception ex)
            {
                LogWriter log = new LogWriter();
                log.Write(ex.ToString());
            }
        }
        /// <summary>
        /// Opens shop settings with the current monitor and platform entities, behind a menu right
        /// check.
        /// </summary>
        private void doShopSetting(){

            try
            {

                if (BFLForClient.doFunction.isHaveRightToDo(BFLForClient.Menu.MainMenu_ShoptSetting, FoPlatForminformationEntity.PlatFormFlag.Value) == false)
                {
                          
              
                    return;
                }
                ShoppingSetting _doShoppingSetting = new ShoppingSetting(FoUserEntity, FoPlatForminformationEntity, FoBalanceEntity, FoMonitorSettingEntity,FoTaobaoEntity,FoPaiPaiEntity, FoYouAEntity);
                // All four entities are replaced together, and only on OK.
                if (DialogResult.OK == _doShoppingSetting.ShowDialog())
                {
                    FoMonitorSettingEntity = _doShoppingSetting.FoMonitorSettingEntity;
                    FoTaobaoEntity = _doShoppingSetting.FoTaobaoEntity; 
                    FoPaiPaiEntity = _doShoppingSetting.FoPaiPaiEntity;
                    FoYouAEntity = _doShoppingSetting.FoYouAEntity;
                
                }
                _doShoppingSetting.Dispose();
            }
            catch (Exception ex) {
                LogWriter log = new LogWriter();
                log.Write(ex.ToString());
            
            }
        }
        /// <summary>
        /// Only the monitor settings are read back, and only on OK.
        /// </summary>
        public void sendMsg()
        {
            try
            {
                if (doFunction.isHaveRightToDo(BFLForClient.Menu.MainMenu_SendMsgSetting, FoPlatForminformationEntity.PlatFormFlag.Value) == false)
                {
                    return; 
                }

                    doSendMsg fo = new doSendMsg(FoUserEntity, FoPlatForminformationEntity, FoMonitorSettingEntity);
                
                    if (fo.ShowDialog() == DialogResult.OK)
                    {
                        FoMonitorSettingEntity = fo.FoMonitorSettingEntity;
                    }
                
            
            }
            catch (Exception ex)
            {
                LogWriter log = new LogWriter();
                log.Write(ex.ToString());
            }
        }
        /// <summary>
        /// Needs the menu right and a platform flag of at least 1.
        /// </summary>
        public void BuyAndSendMsg()
        {
            try
            {
                if (doFunction.isHaveRightToDo(BFLForClient.Menu.MenuForSendMsgByPhone, FoPlatForminformationEntity.PlatFormFlag.Value) == false)
                {
                    return; 
                }

                if (isCanUseWithMsg("普通用户不能使用短信发送功能，请先购买些软件！", 1) == false)
                    return; 
                SendMsg fo = new SendMsg(FoUserEntity, FoPlatForminformationEntity, FoBalanceEntity);
                fo.ShowDialog();
                // The balance is taken back whatever the dialog returned, but doTradeInformation
                // is not called here, so the labels keep their old values until another refresh.
                FoBalanceEntity = fo.FoBalanceEntity;
               
                



            }
            catch (Exception ex)
            {
                LogWriter log = new LogWriter();
                log.Write(ex.ToString());
            }
        }
        /// <summary>
        /// Needs the menu right and a platform flag of at least 1.
        /// </summary>
        public void OffLineDeposit()
        {
            try
            {
                if (doFunction.isHaveRightToDo(BFLForClient.Menu.OffLineDeposit, FoPlatForminformationEntity.PlatFormFlag.Value) == false)
                {
                    return; 
                }

                if (isCanUseWithMsg("普通用户不使用离线托管功能，请先购买些软件！", 1) == false)
                    return; 
                offLineDeposit fo = new offLineDeposit(FoUserEntity, FoPlatForminformationEntity, FoBalanceEntity, FoBindShopEntityForTaobao, FoBindShopEntityForPaiPai, FoBindShopEntityForYouA, FoMonitorSettingEntity, FoTaobaoEntity, FoPaiPaiEntity, FoYouAEntity);
                fo.ShowDialog();
                // The three bind-shop entities are taken back whatever the dialog returned. The
                // other entities passed in are not read back.
                FoBindShopEntityForTaobao = fo.FoBindShopEntityForTaobao;
                FoBindShopEntityForPaiPai = fo.FoBindShopEntityForPaiPai;
                FoBindShopEntityForYouA = fo.FoBindShopEntityForYouA;
       
                      
              


            }
            catch (Exception ex)
            {
                LogWriter log = new LogWriter();
                log.Write(ex.ToString());
            }
         }
        /// <summary>
        /// Buying a card updates the balance only on OK, while the labels are redrawn in either
        /// case.
        /// </summary>
        private void doBuyCard()
        {
            try
            {
                 if (doFunction.isHaveRightToDo(BFLForClient.Menu.MainMenu_TopupCard, FoPlatForminformationEntity.PlatFormFlag.Value) == false)
                {
                    return; 
                }
                
                doBuyTopUpCard fo = new doBuyTopUpCard(FoUserEntity, FoPlatForminformationEntity, FoBalanceEntity);
                


                if (fo.ShowDialog() == DialogResult.OK)
                {
                    FoBalanceEntity = fo.FoBalanceEntity;
                }
                doTradeInformation();

            }
            catch (Exception ex)
            {
                LogWriter log = new LogWriter();
                log.Write(ex.ToString());
            }
        }
        /// <summary>
        /// The phone window is shown without a modal dialog, and nothing is read back from it.
        /// </summary>
        private void doNetPhone()
        {
            try
            {
                if (doFunction.isHaveRightToDo(BFLForClient.Menu.NetPhone, FoPlatForminformationEntity.PlatFormFlag.Value) == false)
                {
                    return;
                }
                

                NetPhoneManagement fo = new NetPhoneManagement(FoUserEntity, FoPlatForminformationEntity, FoBalanceEntity);
                fo.Show();

            }
            catch (Exception ex)
            {
                LogWriter log = new LogWriter();
                log.Write(ex.ToString());
            }
        }
        /// <summary>
        /// Records activity for idle locking and turns minimize and maximize commands into hiding
        /// the window.
        /// </summary>
        protected override  void WndProc(ref Message m)
        {
            try
            {
                // Every message reaching the form, not only user input, counts as activity while
                // the page is unlocked.
                if (this._iMainPageHaveLock != 1)
                {
                    FoWindowLastActivityOfTime = DateTime.Now;
                }
                if (m.Msg == Common.Common.WM_SYSCOMMAND)
                {
                    // A minimize command hides the form and returns before base.WndProc, so the
                    // system never applies the minimize.
                    if (m.WParam.ToInt32() == Common.Common.SC_MINIMIZE)
                    {
                        this.Visible = false;
                        return;
                    }
                    // Maximize is handled the same way: the form is hidden and WindowState stays
                    // as it was.
                    if (m.WParam.ToInt32() == Common.Common.SC_MAXIMIZE)
                    {

                       this.Visible = false;
                        return;
                    }

                }
                // All other messages go to the default handling. An exception there is only
                // logged.
                base.WndProc(ref m);
            }
            catch (Exception ex){
                LogWriter log = new LogWriter();
                log.Write(string.Format(":{0}", ex.ToString()));
            }
        }
    }
}
