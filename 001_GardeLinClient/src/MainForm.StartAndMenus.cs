/*
 * Hosts the client's main window: it starts up, logs in, tracks session time and routes every menu
 * and toolbar command. The constructor reads machine and setting values, fills the business combo
 * box, starts a worker thread that loads the help page address, binds the grid and reads the
 * auto-lock settings. MainForm_Shown then runs the login with the stored auto-login flag, and the
 * lock timer refreshes the status bar and locks the window when isLockMainPage says so. Most menu
 * handlers open a modal dialog with the current user, platform and balance entities and, on OK,
 * copy the updated entity back into the form's fields. Several handlers are first gated by
 * doFunction.isHaveRightToDo and isCanUseWithMsg. bolExitSystem is shared by the exit paths so
 * that OnFormClosing asks for confirmation only when no exit path has asked already.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;

using GardeLin.UtilityForClient.Common;
using GardeLin.Utility;
using GardeLin.UtilityForClient;
using GardeLin.BFLForClient;
using Microsoft.Win32;

namespace GardeLin.Client
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Starts at 10; the constructor overwrites it from getTimeMinutesForLockMainPage, and it
        /// is read again after the lock-interface dialog returns OK.
        /// </summary>
        public int _iTimeMinutesForLockMainPage = 10;
        /// <summary>
        /// Filled in the constructor from getNetworkCardID; it stays an empty string if that call
        /// throws.
        /// </summary>
        private  string _sNetworkCard = "";
        /// <summary>
        /// Initialised to the moment the form object is constructed; nothing in these handlers
        /// updates it.
        /// </summary>
        public DateTime FoWindowLastActivityOfTime = DateTime.Now;
        private string _sTradePassword = "";
        /// <summary>
        /// Holds the raw string of the "isBubbleNoticeForTopUpOK" soft setting; it keeps "0" if
        /// reading the setting throws in the constructor.
        /// </summary>
        public string FisBubbleNoticeForTopUpOK = "0";

        /// <summary>
        /// Runs for every kind of close, including the title-bar button and Close() calls from the
        /// handlers here. The base call comes first, so FormClosing subscribers run before the
        /// confirmation prompt. When bolExitSystem is false, any answer other than Yes cancels the
        /// close.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            try
            {
                base.OnFormClosing(e);
                //退出程序
                if (!bolExitSystem && DialogResult.Yes != MessageBox.Show("您确定要退出系统吗？", "是或否", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    // Cancelling keeps the form open and also stops FormClosed, so SaveOnLineTime
                    // is not sent for that attempt.
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                // If the message box or a FormClosing subscriber throws, the error is only logged
                // and the close goes ahead unless Cancel was already set.
                new LogWriter().Write(string.Format(":{0}", ex.ToString()));
            }
        }

        //参数
        private string sTradePw = "";
        /// <summary>
        /// These per-platform password strings start empty, and none of the startup or menu
        /// handlers in this class part assigns them.
        /// </summary>
        private string sTradePwForTaobao = "";
        private string sTradePwForYouA = "";
        private string sTradePwForPaiPai = "";
        private string sShopPwForTaobao = "";
        private string sShopPwForYouA = "";
        private string sShopPwForPaiPai = "";
        /// <summary>
        /// Both click indices start at -1, which lies outside the valid DataGridView row and column
        /// range of 0 and up.
        /// </summary>
        private int FiClickOnRowIndex = -1;
        private int FiClickOnColumnIndex = -1;
        /// <summary>
        /// Starts at -1 rather than 0, so a price of zero can be told apart from the initial value.
        /// </summary>
        private decimal FdBidPrice = -1;
        private string FsProvince = "";//产品的省份
        private string FsCity = "";//产品的城市
        private string FsCityCode = "";//产品的城市代码
        private string FsManufacter = "";//产品的厂家
        /// <summary>
        /// Unlike the other product fields, the category starts with a non-empty default value.
        /// </summary>
        private string FsCategory = "移动";//产品的分类
        private string FsTradeCode = "";//订单号码
        /// <summary>
        /// Starts as true.
        /// </summary>
        private bool FbolChongZhiNumber = true;//是否是充值号码，还是修改
        private string FsNumberInputKeyPress = "";//号码录入框收到按下的键

        #region 处理有些信息界面的事情SomeInformationPageControl()
        /// <summary>
        /// Entry point of the worker thread started by initPageOtherControl. It calls
        /// GetHelpPageURL(1) off the UI thread and hands the resulting Uri to the UI thread. The
        /// form's handle must already exist for BeginInvoke, and initPageOtherControl makes sure it
        /// does.
        /// </summary>
        public void doPageControlForThreadPrcess()
        {
            try
            {
                // The address is fetched on the worker thread and then set on the UI thread.
                Uri oHelpUrl = new UserManagement().GetHelpPageURL(1);
                // BeginInvoke only queues the delegate and returns at once, so the browser's Url
                // is set later, when the UI thread processes its message queue.
                this.BeginInvoke((MethodInvoker)delegate
                {
                    webBrowserUserHelpManual.Url = oHelpUrl;
                });

            }
            catch (Exception ex)
            {
                new LogWriter().Write(ex.ToString());
            }

            // Placed after the try/catch, so the flag is cleared on both success and failure.
            // Because BeginInvoke is asynchronous, the flag can already be false before the queued
            // Url assignment has run.
            FTheThreadRunning = false;
        }
        #endregion

        #region 初始化其它的控件initPageOtherControl()
        /// <summary>
        /// Called from the constructor, before the form is shown. It marks the worker as running
        /// before starting it, so any code that checks FTheThreadRunning sees true from the moment
        /// the thread exists.
        /// </summary>
        public void initPageOtherControl()
        {
            try
            {
                FTheThreadRunning = true;
                // During construction the window handle does not exist yet. Creating it here gives
                // the worker's BeginInvoke a target; otherwise BeginInvoke would throw
                // InvalidOperationException.
                if (!this.IsHandleCreated)
                {
                    this.CreateHandle();
                }
                ThreadStart theprogress = new ThreadStart(doPageControlForThreadPrcess);
                // A new Thread is a foreground thread by default, so the process does not end
                // until the help-address fetch returns. The thread reference is kept in FoThread.
                FoThread = new Thread(theprogress);
                FoThread.Start();
            }
            catch (Exception ex)
            {
                // If creating or starting the thread throws, FTheThreadRunning stays true, because
                // only the worker method resets it.
                new LogWriter().Write(string.Format(":{0}", ex.ToString()));
            }
        }
        #endregion

        #region 初始化组建MainForm()
        /// <summary>
        /// InitializeComponent runs first so that all designer controls exist before the later
        /// steps use them. The machine and setting reads sit in their own try, so a failure there
        /// still lets the combo box, help page, grid and lock settings be set up.
        /// </summary>
        public MainForm()
        {
            
            InitializeComponent();

            try
            {
                _sCPUID = "";
                // Read once here; it keeps its initial empty string if this call or the one after
                // it throws.
                _sNetworkCard = GardeLin.UtilityForClient.Common.Common.getNetworkCardID();
                FisBubbleNoticeForTopUpOK = GardeLin.BFLForClient.Common.GetSoftSetting("isBubbleNoticeForTopUpOK");
            }
            catch (Exception ex)
            {
                new LogWriter().Write(string.Format("MainForm-Error:{0}", ex.ToString()));
            }
            // This turns off the cross-thread access check for all controls.
            Control.CheckForIllegalCrossThreadCalls = false;//解决结构之间线程的
            try
            {
                // This inner catch is empty, so a failure while filling comboBoxBusiness or
                // starting the help thread is not logged, and DataGridViewBind still runs.
                try
                {
                    doChongZhiBusiness.initComboBoxForBusinessType(this.comboBoxBusiness);

                    //初始化网页和进度条和招标及软件升级信息
                    initPageOtherControl();
                }
                catch
                {
                }
              
                // If the grid binding throws, the two lock settings below are skipped, and
                // _iTimeMinutesForLockMainPage keeps its default of 10.
                DataGridViewBind();

                // The lock flag and the minutes are read together here, and again in the
                // lock-interface handler after its dialog returns OK.
                _iFlagForAutoLockMainPage = GardeLin.BFLForClient.Common.getFlagForAutoLockMainPageFlag();

                _iTimeMinutesForLockMainPage = GardeLin.BFLForClient.Common.getTimeMinutesForLockMainPage();
            }
            catch (Exception ex)
            {
               
                new LogWriter().Write(string.Format("MainForm-Error:{0}", ex.ToString()));
            }
        }
        #endregion

        #region 界面加载后MainForm_Shown()
        /// <summary>
        /// Runs when the window is first shown. The login runs here, not in the constructor, so
        /// that dialogs raised by doLogin have a visible owner window. doLogin receives the stored
        /// auto-login flag as a string; the log-off menu item calls the same routine with "0".
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            try
            {
                // The notice box gets the light grey RGB 241,241,241 before doNoticeForRichBox
                // fills it.
                richTextBoxNotice.BackColor = Color.FromArgb(241, 241, 241);
                string  sAutoLoginFlag = GardeLin.BFLForClient.Common.getAutoLoginFlag();
                doLogin(sAutoLoginFlag);

                doNoticeForRichBox();

            }
            catch (Exception ex)
            {
                new LogWriter().Write(string.Format("MainForm_Shown-Error:{0}", ex.ToString()));
                // The exception text is shown to the user before the form closes, because startup
                // cannot continue after a failure in login or notice loading.
                MessageBox.Show(ex.Message.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Setting the flag before Close makes OnFormClosing skip its confirmation prompt,
                // so a failed startup exits without asking.
                bolExitSystem = true;
                
                Close();
            }
        }
        #endregion

        #region 程序关闭MainForm_FormClosed(object sender, FormClosedEventArgs e)
        /// <summary>
        /// Sends the length of the session to the server after the window has closed. It is skipped
        /// when either the user or the platform entity is null, for example when the form closes
        /// before a login has filled them.
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                TimeSpan oTimeSpan = DateTime.Now - FoLogTime;
                // TotalHours is a fractional double turned into a decimal; for example, 90 minutes
                // since FoLogTime gives 1.5.
                decimal dDecOnLineTime = System.Convert.ToDecimal(oTimeSpan.TotalHours);
                if (FoUserEntity != null && FoPlatForminformationEntity != null)
                {
                     new UserManagement().SaveOnLineTime(FoUserEntity.ID.ToString(), FoPlatForminformationEntity.ID.ToString(), FoUserEntity.SessionID, dDecOnLineTime);
                }


            }
            catch (Exception ex)
            {
                new LogWriter().Write(ex.ToString());
            }
        }
        #endregion

        #region 刷新主界面标题timerForLockMainPage_Tick(object sender, EventArgs e)
        //定时临程序
        private void timerForLockMainPage_Tick(object sender, EventArgs e)
        {
            try
            {
                if (FiMainPageHaveLock == 0)
                {
                    TimeSpan oTimeSpan = DateTime.Now - FoLogTime;

                    string sInformation = this.isShopControlFlagForTaobao ? "已启用淘宝监控" : "未启用淘宝监控";
                    string sInformationForPaiPai = this.isShopControlFlagForPaiPai ? "已启用拍拍监控" : "未启用拍拍监控";

                    // Hours, Minutes and Seconds are the parts of the TimeSpan within one day, not
                    // totals. For example, a run time of 26 hours 5 minutes is shown as 2时5分0秒.
                    toolStripStatusLabelRunTime.Text = string.Format("运行时长：{0}时{1}分{2}秒       {3}       {4}",
                                          oTimeSpan.Hours, oTimeSpan.Minutes,
                                          oTimeSpan.Seconds, sInformation, sInformationForPaiPai);
                }

                // Checked on every tick, whether or not the status text was updated above.
                if (isLockMainPage())
                {
                    doLockMainWindows();
                }
            }
            catch (Exception ex)
            {
                new LogWriter().Write(ex.ToString());
            }
        }
        #endregion

        #region 任务栏MainForm_Shown(object sender, System.EventArgs e)
     
        
        /// <summary>
        /// Has no body, so a single click on the tray icon does nothing here.
        /// </summary>
        private void notifyIcon1_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region 双击任务栏可以弹出窗口notifyIcon1_DoubleClick(object sender, System.EventArgs e)
        /// <summary>
        /// Double-clicking the tray icon runs the same code as the tray menu's show-window item,
        /// passing on the icon's sender and event args.
        /// </summary>
        private void notifyIcon1_DoubleClick(object sender, System.EventArgs e)
        {
            try
            {
                ToolStripMenuItemShowWindow_Click(sender, e);
            }
            catch (Exception ex)
            {
                
              new LogWriter().Write(string.Format(":{0}", ex.ToString()));

            }
        }
        #endregion

        #region 鼠标点击任务栏出现的事情notifyIcon1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        /// <summary>
        /// Has no body; mouse clicks on the tray icon are handled only by the double-click handler.
        /// </summary>
        private void notifyIcon1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }
        #endregion

        #region 退出程序ToolStripMenuItemForExitSystem_Click(object sender, System.EventArgs e)
        /// <summary>
        /// Asks once, then sets bolExitSystem before Close, so OnFormClosing does not show a second
        /// confirmation.
        /// </summary>
        private void ToolStripMenuItemForExitSystem_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("您确定要退出系统吗？", "是或否", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.bolExitSystem = true;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                new LogWriter().Write(string.Format(":{0}", ex.ToString()));
            }
        }
        #endregion

        #region 显示程序界面ToolStripMenuItemShowWindow_Click(object sender, System.EventArgs e)
        /// <summary>
        /// A hidden window is brought back through doDeLockMainWindows rather than a plain Show, so
        /// hiding and unlocking go through one path. A visible but minimised window is only
        /// restored to Normal, and a visible normal or maximised window is left unchanged.
        /// </summary>
        private void ToolStripMenuItemShowWindow_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.Visible)
                {
                    doDeLockMainWindows();
                }
                else if (WindowState == System.Windows.Forms.FormWindowState.Minimized)
                {
                    WindowState = System.Windows.Forms.FormWindowState.Normal;
                }
            }
            catch (Exception ex)
            {
                new LogWriter().Write(string.Format(":{0}", ex.ToString()));
            }
        }
        #endregion

        #region 查看个人信息界面
        /// <summary>
        /// Modal forms are not disposed automatically when they close, so each dialog here is
        /// disposed explicitly after ShowDialog returns. The user entity is replaced only when the
        /// dialog returns OK.
        /// </summary>
        private void ToolStripMenuItemUserInformation_Click(object sender, EventArgs e)
        {
            try
            {
                MainPage.UserInformation frm = new  GardeLin.Client.MainPage.UserInformation(FoUserEntity, FoPlatForminformationEntity);

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    FoUserEntity = frm.FoUserEntity;
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                new LogWriter().Write(ex.ToString());
            }
        }
        #endregion

        #region 顯示登錄日誌界面
        private void ToolStripMenuItemLoginLog_Click(object sender, EventArgs e)
        {
            try
            {
                // The login log dialog only displays data, so nothing is read back from it.
                MainPage.ShowLoginLog frm = new  GardeLin.Client.MainPage.ShowLoginLog(FoUserEntity);
                frm.ShowDialog();
                frm.Dispose();
            }
            catch (Exception ex)
            {
                new LogWriter().Write(ex.ToString());
            }
        }
        #endregion

        #region 绑定淘宝店铺号
        /// <summary>
        /// Returns false when the rights check fails or anything throws, and true in every other
        /// case, whatever button closed the dialog. PlatFormFlag.Value throws
        /// InvalidOperationException when the flag is null; that exception is caught here and
        /// logged, and the method returns false.
        /// </summary>
        private bool doBindShop()
        {
            try
            {
                //权限检查
                if (!doFunction.isHaveRightToDo(GardeLin.BFLForClient.Menu.网站绑定, FoPlatForminformationEntity.PlatFormFlag.Value))
                {
                    return false;
                }
                MainPage.BindShop frm = new GardeLin.Client.MainPage.BindShop(FoUserEntity, FoPlatForminformationEntity,
                    FoBalanceEntity, this._oBindShopEntityForTaobao, this._oBindShopEntityForPaiPai, this._oBindShopEntityForYouA);
               frm.ShowDialog();
                // These four values are copied back after every close of the dialog, including a
                // cancel.
                FoBalanceEntity = frm.FoBalanceEntity;
                FoBindShopEntityForTaobao = frm.FoBindShopEntityForTaobao;
                FoBindShopEntityForPaiPai = frm.FoBindShopEntityForPaiPai;
                FoBindShopEntityForYouA = frm.FoBindShopEntityForYouA;
                return true;
            }
            catch (Exception ex)
            {
                new LogWriter().Write(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// The purchase check runs first, with level 1. The shop binding data is loaded through
        /// initShopBindInformation only when _oBindShopEntityForTaobao is still null, so later
        /// clicks reuse what was loaded before. The true or false result of doBindShop is not used
        /// here.
        /// </summary>
        private void ToolStripMenuItemBindWebShop_Click(object sender, EventArgs e)
        {
            try
            {
                if (!isCanUseWithMsg("普通用户不能进行店铺绑定，请您购本软件！", 1))
                {
                    return;
                }
                if (null == _oBindShopEntityForTaobao)
                {
                    initShopBindInformation();
                }

                doBindShop();
            }
            catch (Exception ex)
            {
                new LogWriter().Write(ex.ToString());
            }

        }
        #endregion

        #region 登出
        private void toolStripMenuItemLogOff_Click(object sender, EventArgs e)
        {
            try
            {
                // Logging off reuses the startup login routine with the flag "0", so it goes
                // through the same code path as a start without auto-login.
                doLogin("0");
            }
            catch (Exception ex)
            {
                new LogWriter().Write(ex.ToString());
            }
        }
        #endregion

        #region 退出系统ToolStripMenuItemSystemExit_Click(object sender, System.EventArgs e)
        private void ToolStripMenuItemSystemExit_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (MessageBox.Show("您确定要退出系统吗?", "是或否", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.bolExitSystem = true;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                new LogWriter().Write(ex.ToString());
            }
        }

        #endregion

        #region 界面锁定ToolStripMenuItemForInteraceLock_Click(object sender, System.EventArgs e)
        /// <summary>
        /// After the lock dialog returns OK, both auto-lock settings are read again, so the timer
        /// works with the values stored at that moment, and then the window is locked at once. On
        /// cancel nothing changes.
        /// </summary>
        private void ToolStripMenuItemForInteraceLock_Click(object sender, System.EventArgs e)
        {
            try
            {
                MainPage.LockInterface frm = new  GardeLin.Client.MainPage.LockInterface();

                if (DialogResult.OK == frm.ShowDialog())
                {
                    _iFlagForAutoLockMainPage = GardeLin.BFLForClient.Common.getFlagForAutoLockMainPageFlag();
                    _iTimeMinutesForLockMainPage = GardeLin.BFLForClient.Common.getTimeMinutesForLockMainPage();
                    doLockMainWindows();
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                new LogWriter().Write(ex.ToString());
            }
       }
        #endregion

        #region 绑定机器ToolStripMenuItemForBindComputer_Click(object sender, System.EventArgs e)
        private void ToolStripMenuItemForBindComputer_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The user entity is replaced only on OK.
                MainPage.BindComputer frm = new GardeLin.Client.MainPage.BindComputer(FoUserEntity);

                if (DialogResult.OK == frm.ShowDialog())
                {
                    FoUserEntity = frm.FoUserEntity;
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                new LogWriter().Write(ex.ToString());
            }
        }
        #endregion

        #region 找回资金密码
        private void ToolStripMenuItemForFindTradePW_Click(object sender, System.EventArgs e)
        {
            try
            {
                MainPage.FindPassword frm = new GardeLin.Client.MainPage.FindPassword(FoUserEntity, FoPlatForminformationEntity);

                // initForm must be called before ShowDialog.
                frm.initForm();

                if (DialogResult.OK == frm.ShowDialog())
                {
                   FoUserEntity = frm.FoUserEntity;
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                new LogWriter().Write(ex.ToString());
            }
        }
        #endregion

        #region 找回密码保护设置金
        private void toolStripMenuItemForFindApplyPW_Click(object sender, System.EventArgs e)
        {
            try
            {
                // This dialog only gets the two entities; nothing is copied back from it.
                MainPage.FindPWProtection frm = new GardeLin.Client.MainPage.FindPWProtection(FoUserEntity, FoPlatForminformationEntity);
                frm.ShowDialog();
                frm.Dispose();
            }
            catch (Exception ex)
            {
                new LogWriter().Write(ex.ToString());
            }
        }
        #endregion

        #region 密码保护设置
        private void ToolStripMenuItemForApplyPW_Click(object sender, System.EventArgs e)
        {
            try
            {
                //已经有记录了就是修改了
                if (FoPlatForminformationEntity.IsPasswordProtection == 2 && FoPlatForminformationEntity.IsPasswordProtection != null)
                {
                    MainPage.ModifyPWProtection frm = new GardeLin.Client.MainPage.ModifyPWProtection(FoUserEntity, FoPlatForminformationEntity);

                    // If InitForm returns false, the dialog is never shown, but it is still
                    // disposed below.
                    if (frm.InitForm() && DialogResult.OK == frm.ShowDialog())
                    {
                        FoPlatForminformationEntity = frm.FoPlatForminformationEntity;
                    }
                    frm.Dispose();
                }
                else
                {
                    MainPage.ApplyPWProtection frm = new GardeLin.Client.MainPage.ApplyPWProtection(FoUserEntity, FoPlatForminformationEntity);

                    if (frm.InitForm() && DialogResult.OK == frm.ShowDialog())
                    {
                        FoPlatForminformationEntity = frm.FoPlatForminformationEntity;
                        // After a successful apply, the menu caption switches to the modify text.
                        // The next click is still routed by the updated IsPasswordProtection
                        // value, not by the caption.
                        ToolStripMenuItemForApplyPW.Text = "修改密码保护";
                    }
                    frm.Dispose();
                    
                }
            }
            catch (Exception ex)
            {
                new LogWriter().Write(ex.ToString());
            }
        }
        #endregion

        #region 修改资金密码
        private void ToolStripMenuItemForModifyTradePW_Click(object sender, System.EventArgs e)
        {
            try
            {
                // One dialog class serves both password changes: mode 1 here for the trade
                // password, and mode 0 in the login-password handler.
                MainPage.ModifyPassword frm = new GardeLin.Client.MainPage.ModifyPassword(FoUserEntity, 1);
                if (DialogResult.OK == frm.ShowDialog())
                {
                    FoUserEntity = frm.FoUserEntity;
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                new LogWriter().Write(ex.ToString());
            }
        }
        #endregion

        #region 修改登录密码
        private void ToolStripMenuItemForModifyPW_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Mode 0 selects the login-password variant of the same dialog used above with 1.
                MainPage.ModifyPassword frm = new GardeLin.Client.MainPage.ModifyPassword(FoUserEntity, 0);
                if (DialogResult.OK == frm.ShowDialog())
                {
                    FoUserEntity = frm.FoUserEntity;
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                new LogWriter().Write(ex.ToString());
            }
        }
        #endregion

        #region 软件管理
        /// <summary>
        /// 软件管理
        /// </summary>
        private void ToolStripMenuItemSoftManagement_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Returns without any further action when the rights check fails for the current
                // platform flag.
                if (!doFunction.isHaveRightToDo(GardeLin.BFLForClient.Menu.软件管理, FoPlatForminformationEntity.PlatFormFlag.Value))
                {
                    return;
                }

                MainPage.SoftManager frm = new GardeLin.Client.MainPage.SoftManager(FoUserEntity, FoPlatForminformationEntity,FoBalanceEntity);
                frm.ShowDialog();
                frm.Dispose();
            }

            catch (Exception ex)
            {
                new LogWriter().Write(ex.ToString());
            }
        }
        #endregion

        #region 购买软件
        private void ToolStripMenuItemSoftBuy_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The toolbar buy-software button calls the same doBuySoft routine.
                doBuySoft();
            }
            catch (Exception ex)
            {
                new LogWriter().Write(string.Format(":{0}", ex.ToString()));
            }
        }
        #endregion

        #region  平台充值
        private void ToolStripMenuItemPlatformTopUp_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The toolbar top-up button calls the same PlatformTopUp routine.
                PlatformTopUp();
            }
            catch (Exception ex)
            {
                new LogWriter().Write(ex.ToString());
            }

        }
        #endregion

        #region 财务查询
        private void ToolStripMenuItemFianceSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The image toolbar button toolStripButton13 calls the same doFinanceSearch
                // routine.
                doFinanceSearch();
            }
            catch (Exception ex)
            {
                new LogWriter().Write(string.Format(":{0}", ex.ToString()));
            }

        }
        #endregion

        #region 查询竞价
        private void ToolStripMenuItemBidSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Shown modally for the current user; nothing is read back.
                MainPage.bidSearch frm = new GardeLin.Client.MainPage.bidSearch(FoUserEntity);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                new LogWriter().Write(ex.ToString());
            }
        }
        #endregion

        #region 转账功能
        /// <summary>
        /// Three gates run in order, and the first one that fails ends the handler: the rights
        /// check, then IsAdmin must equal 1, then the purchase check. Only an OK result updates the
        /// balance and refreshes the trade information through doTradeInformation.
        /// </summary>
        private void ToolStripMenuItemTransferFunction_Click(object sender, System.EventArgs e)
        {
            try
            {

                if (!doFunction.isHaveRightToDo(GardeLin.BFLForClient.Menu.资金转账, FoPlatForminformationEntity.PlatFormFlag.Value))
                {
                    return;
                }
                if (FoUserEntity.IsAdmin != 1)
                {
                    MessageBox.Show("Sorry,您所在的用户组不能进行转账操作!", "确定", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (!isCanUseWithMsg("普通用户不能使用转账功能，请您先购此软件！", 1))
                {
                    return;
                }
                MainPage.UserTransfer frm = new GardeLin.Client.MainPage.UserTransfer(FoUserEntity, FoPlatForminformationEntity, FoBalanceEntity);
                if (DialogResult.OK == frm.ShowDialog())
                {
                    FoBalanceEntity = frm.FoBalanceEntity;//更新余额
                    doTradeInformation();
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                new LogWriter().Write(ex.ToString());
            }
        }
        #endregion

        #region 卡库管理
        //卡库管理
        private void ToolStripMenuItemDoCard_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Same card routine as the card-setting item, but with argument 0 instead of 1.
                doCardManger(0);
            }
            catch (Exception ex)
            {
                new LogWriter().Write(string.Format(":{0}", ex.ToString()));
            }
        }
        #endregion

        #region 卡库设置
        //卡库设置
        private void ToolStripMenuItemCardSetting_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Argument 1 is the only difference from the card-management item.
                doCardManger(1);
            }
            catch (Exception ex)
            {
                new LogWriter().Write(string.Format(":{0}", ex.ToString()));
            }
        }
        #endregion
             

        #region 购物设置
        private void ToolStripMenuItemShoppingSetting_Click(object sender, EventArgs e)
        {
            try
            {
                doShopSetting();
            }
            catch (Exception ex)
            {
                new LogWriter().Write(string.Format(":{0}", ex.ToString()));
            }
        }
        #endregion

        #region 软件设置SoftSettingToolStripMenuItem_Click上
        private void SoftSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The soft-setting dialog gets the user, platform and balance entities; nothing is
                // copied back from it.
                MainPage.SoftSetting f = new GardeLin.Client.MainPage.SoftSetting(FoUserEntity, FoPlatForminformationEntity, FoBalanceEntity);
                f.ShowDialog();
                f.Dispose();
            }
            catch (Exception ex)
            {
                new LogWriter().Write(ex.ToString());
            }
        }
        #endregion

        #region 自动充值ToolStripMenuItemAutoTopUp_Click(object sender, EventArgs e)

        /// <summary>
        /// The auto-transfer entity is fetched from the server only while FoAutoTransferEntity is
        /// null, so it is cached after the first successful fetch and replaced only when the dialog
        /// returns OK. The Exmessage out value is not examined, so a failed fetch just passes null
        /// on to the dialog.
        /// </summary>
        private void ToolStripMenuItemAutoTopUp_Click(object sender, EventArgs e)
        {
            try
            {
                if (!doFunction.isHaveRightToDo(GardeLin.BFLForClient.Menu.自动转帐, FoPlatForminformationEntity.PlatFormFlag.Value))
                {
                    return;
                }

                string Exmessage = "";
                if (null == FoAutoTransferEntity)
                {
                    FoAutoTransferEntity = new AutoTransfer().getAutoTransferEntityByPlatformID(FoUserEntity.ID.Value.ToString(), FoUserEntity.SessionID,
                        FoPlatForminformationEntity.ID.ToString(), out Exmessage);
                }

                MainPage.AutoTopUp frm = new GardeLin.Client.MainPage.AutoTopUp(FoUserEntity, FoPlatForminformationEntity, FoAutoTransferEntity);
                if (DialogResult.OK == frm.ShowDialog())
                {
                    FoAutoTransferEntity = frm.FoAutoTransferEntity;
                }
                frm.Dispose();
                frm = null;
            }
            catch (Exception ex)
            {
                new LogWriter().Write(ex.ToString());
            }
        }

        #endregion

        #region 打印单设置
        /// <summary>
        /// 打印单设置
        /// </summary>
        private void ToolStripMenuItemPrintSetting_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Only a missing report control combined with a Yes answer leads to the download
                // and closes the window. A missing control with a No answer still falls through to
                // the print dialog. The Close call does not set bolExitSystem, so OnFormClosing
                // asks its exit question again.
                if (GardeLin.Client.Common.Common.isInstallReportControl() == false
                    && DialogResult.Yes == MessageBox.Show("因为您没有装微软公司的Report view控件，所以没有办法使用此打印功能"
                    + System.Environment.NewLine + ",您确定要退出系统安装些控件吗？如果你确定要安装，请你点Yes后下载安装？", "确定", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    // Process.Start throws Win32Exception when the executable cannot be found;
                    // that exception is caught below, and then the Close after it does not run.
                    System.Diagnostics.Process.Start("iexplore.exe", "http://p.s1.topup-portal.example/download/ReportViewer.exe");
                    this.Close();
                    return;
                }

                // The print preview is opened with fixed sample values: a title, a masked number,
                // an amount of 100, the current time and a second amount of 100.
                MainPage.PrintOrder f = new GardeLin.Client.MainPage.PrintOrder("手机充值", "137********** ", 100M, DateTime.Now, 100M);
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                new LogWriter().Write(ex.ToString());
            }
        }
        #endregion

        #region  霸王硬上弓-发信息
        private void ToolStripMenuItemMsgNotice_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Delegates to sendMsg; any exception is logged with the colon-prefixed format.
                sendMsg();
            }
            catch (Exception ex)
            {
                new LogWriter().Write(string.Format(":{0}", ex.ToString()));
            }
        }
        #endregion

        #region 语音录入功能
        private void toolStripMenuItemDoSound_Click(object sender, EventArgs e)
        {
            try
            {
                //权限检查
                if (!isCanUseWithMsg("普通用户不能使用此功能，请先购买些软件！", 1))
                {
                    return;
                }
                MainPage.soundRecorder frm = new GardeLin.Client.MainPage.soundRecorder();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {

                new LogWriter().Write(ex.ToString());
            }
        }
        #endregion

        #region 了解更多信息
        private void toolStripMenuItemMoreInformation_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Opens a fixed search address in a new iexplore.exe process; a failure to start
                // the process is only logged.
                System.Diagnostics.Process.Start("iexplore.exe", "http://www.baidu.com/s?bs=%C1%EE%BA%FC%B3%E4+%D7%D4%B6%AF%B3%E4%D6%B5&f=8&wd=%C1%EE%BA%FC%B3%E4+%D7%D4%B6%AF%B3%E4%D6%B5");
            }
            catch (Exception ex)
            {
                new LogWriter().Write(ex.ToString());
            }
        }
        #endregion

        #region 用代理
        private void ToolStripMenuItemGoShoppingWeb_Click(object sender, EventArgs e)
        {
            try
            {
                // Like the other link items, it starts a browser process with a fixed address and
                // logs any failure.
                System.Diagnostics.Process.Start("iexplore.exe", "http://www.topup-portal.example/fanli/");
            }
            catch (Exception ex)
            {

                new LogWriter().Write(ex.ToString());
            }
        }
        #endregion

        #region 资料下载
        private void toolStripMenuItemDownloadData_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("iexplore.exe", "http://www.topup-portal.example/page/service/download.php");
            }
            catch (Exception ex)
            {

                new LogWriter().Write(ex.ToString());
            }
        }
        #endregion
                 
        #region 我有好主意=ToolStripMenuItemToolStripMenuItemSendNotice_Click(object sender, EventArgs e)
        private void ToolStripMenuItemToolStripMenuItemSendNotice_Click(object sender, EventArgs e)
        {
            try
            {
                // The idea dialog gets only the user entity and is not read back.
                MainPage.GoodIdea frm = new  GardeLin.Client.MainPage.GoodIdea(FoUserEntity);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {

                new LogWriter().Write(ex.ToString());
            }
        }
        #endregion

        #region 商铺押金操作=ToolStripMenuItemShopdeposit_Click(object sender, EventArgs e)
        private void ToolStripMenuItemShopdeposit_Click(object sender, EventArgs e)
        {
            try
            {
                // Delegates to OffLineDeposit.
                OffLineDeposit();
            }
            catch (Exception ex)
            {

                new LogWriter().Write(string.Format(":{0}", ex.ToString()));
            }
        }
        #endregion

        #region 余额查询=ToolStripMenuItemBalanceSearch_Click
        private void ToolStripMenuItemBalanceSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Both the rights check and the purchase check must pass before the balance dialog
                // opens; the dialog is created without any entities.
                if (!doFunction.isHaveRightToDo(GardeLin.BFLForClient.Menu.余额查询, FoPlatForminformationEntity.PlatFormFlag.Value))
                {
                    return;
                }
                if (!isCanUseWithMsg("普通用户不能使用此功能，请先购买些软件！", 1))
                {
                    return;
                }
                MainPage.SearchBalance frm = new  GardeLin.Client.MainPage.SearchBalance();                
                frm.ShowDialog();
            }
            catch (Exception ex)
            {

                new LogWriter().Write(ex.ToString());
            }
        }
        #endregion

        #region 购买和霸王硬上弓
        private void ToolStripMenuItemdoMsg_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Delegates to BuyAndSendMsg.
                this.BuyAndSendMsg();
            }
            catch (Exception ex)
            {
                new LogWriter().Write(string.Format(":{0}", ex.ToString()));
            }
        }
        #endregion

        #region 积分查询
        private void IntegralToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Shown modally with the user and platform entities; nothing is read back.
                MainPage.integralSearch frm = new GardeLin.Client.MainPage.integralSearch(FoUserEntity,FoPlatForminformationEntity);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                new LogWriter().Write(ex.ToString());
            }
        }
        #endregion

        #region 客户关系-客户订单查询
        private void ToolStripMenuItemSearchForOrder_Click(object sender, EventArgs e)
        {
            try
            {
                // The order search dialog gets the user and platform entities and returns nothing.
                MainPage.MainPageDataSearch frm = new GardeLin.Client.MainPage.MainPageDataSearch(FoUserEntity, FoPlatForminformationEntity);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                
                new LogWriter().Write(ex.ToString());
            }
        }
        #endregion

        #region 软件续费
        private void ToolStripMenuItemSoftRegister_Click(object sender, EventArgs e)
        {
            try
            {
                if (!doFunction.isHaveRightToDo(GardeLin.BFLForClient.Menu.软件租用, FoPlatForminformationEntity.PlatFormFlag.Value))
                {
                    return;
                }

                MainPage.SoftRegister frm = new GardeLin.Client.MainPage.SoftRegister(FoUserEntity, FoPlatForminformationEntity, FoBalanceEntity);
                // On OK, the refresh link handler is called directly with null for both sender and
                // event args, so the main view is reloaded without a real click.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.linkLabelRefresh_Click(null, null);
                }
            }
            catch (Exception ex)
            {

                new LogWriter().Write(ex.ToString());
            }
        }
        #endregion

        #region 密钥管理
        private void ToolStripMenuItemKeyManage_Click(object sender, EventArgs e)
        {
            try
            {
                // Returns without action when the key-management right is missing for the platform
                // flag.
                if (!doFunction.isHaveRightToDo(GardeLin.BFLForClient.Menu.密钥管理, FoPlatForminformationEntity.PlatFormFlag.Value))
                {
                    return;
                }

                MainPage.KeyManage frm = new GardeLin.Client.MainPage.KeyManage(FoUserEntity, FoPlatForminformationEntity,FoBalanceEntity);
                if(frm.ShowDialog()== DialogResult.OK)
                {
                    // On OK, the platform entity and the balance are both replaced, the balance
                    // coming from the dialog's FoPlatForm_BalanceEntity.
                    FoPlatForminformationEntity = frm.FoPlatForminformationEntity;
                    FoBalanceEntity = frm.FoPlatForm_BalanceEntity;
                }
            }
            catch (Exception ex)
            {
                new LogWriter().Write(ex.ToString());
            }
        }
        #endregion
        
        #region 网络电话
        //by 卡
        private void toolStripMenuItemByCard_Click(object sender, EventArgs e)
        {
            try
            {
                // Delegates to doBuyCard; errors are logged with the colon-prefixed format.
                doBuyCard();
            }
            catch (Exception ex)
            {
                new LogWriter().Write(string.Format(":{0}", ex.ToString()));
            }
        }
       
        //网络电话充值
        private void ToolStripMenuItemNetPhone_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Delegates to doNetPhone.
                doNetPhone();
            }
            catch (Exception ex)
            {
                new LogWriter().Write(string.Format(":{0}", ex.ToString()));
            }

        }
        #endregion

        #region 购买软件
        private void toolStripButtonBuySoft_Click(object sender, EventArgs e)
        {
            try
            {
                // Toolbar twin of the buy-software menu item.
                doBuySoft();
            }
            catch (Exception ex)
            {
                new LogWriter().Write(string.Format(":{0}", ex.ToString()));
            }
        }
        #endregion
                
        #region  图片财务查询
        private void toolStripButton13_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Toolbar twin of the finance-search menu item.
                doFinanceSearch();
            }
            catch (Exception ex)
            {
                new LogWriter().Write(string.Format(":{0}", ex.ToString()));
            }
            
        }
        #endregion
               
        #region 平台充值
        private void toolStripButtonTopUP_Click(object sender, EventArgs e)
        {
            try
            {
                // Toolbar twin of the platform top-up menu item.
                PlatformTopUp();
            }
            catch (Exception ex)
            {
                new LogWriter().Write(ex.ToString());
            }
        }
        #endregion

        #region 帮助-关于霸王软件=toolStripMenuItemAboutVALVIVEX_Click
         private void toolStripMenuItemAboutVALVIVEX_Click(object sender, EventArgs e)
         {
             try
             {
                 // Starts a browser process with a fixed address; a failure to start it is only
                 // logged.
                 System.Diagnostics.Process.Start("iexplore.exe", "http://www.topup-portal.example/");
             }
             catch (Exception ex)
             {
                 new LogWriter().Write(ex.ToString());
             }
        }
        #endregion

        #region 支持霸王
         private void toolStripMenuItemVALVIVEXHome_Click(object sender, EventArgs e)
         {
             try
             {
                 // Starts a browser process with a fixed address.
                 System.Diagnostics.Process.Start("iexplore.exe", "http://bangpai.taobao.com/group/839265.htm");
             }
             catch (Exception ex)
             {
                 new LogWriter().Write(ex.ToString());
             }

         }
        #endregion

        #region 软件授权
        private void toolStripMenuItemGetAuthorization_Click(object sender, EventArgs e)
        {
            try
            {
                // The template has four placeholders, filled in order from the four arguments of
                // the string.Format call below.
                string sUrl = @"http://p.s1.topup-portal.example/Accredit/Show.aspx?s={0}&t={1}&p={2}&y={3}";
                // Each account string stays empty when its bind-shop entity is null, so an unbound
                // shop leaves its query parameter blank instead of failing.
                string sTaobao = "";
                string sPaipai = "";
                string sYoua = "";
                GardeLin.Utility.Escape oEscape = new GardeLin.Utility.Escape();
                if (null != this.FoBindShopEntityForTaobao)
                {
                    sTaobao = oEscape.escape(FoBindShopEntityForTaobao.Account);
                }
                if (null != FoBindShopEntityForPaiPai)
                {
                    sYoua = oEscape.escape( FoBindShopEntityForPaiPai.Account);
                }
                if (null != FoBindShopEntityForYouA)
                {
                    sPaipai = oEscape.escape(FoBindShopEntityForYouA.Account);
                }
                // FoPlatForminformationEntity is dereferenced without a null check; if it is null,
                // the exception is caught below and no browser is started.
                sUrl = string.Format(sUrl, FoPlatForminformationEntity.UserNumber, sTaobao, sYoua, sPaipai);
                System.Diagnostics.Process.Start("iexplore.exe", sUrl);
            }
            
            catch (Exception ex)
            {
                new LogWriter().Write(ex.ToString());
            }
        }
        #endregion
    }
}
