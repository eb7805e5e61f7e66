namespace GardeLin.Client
{
    partial class MainForm
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        /// <remarks>以中文命名的旧菜单项、linkLabeldoMore 及没有处理方法的工具按钮(toolStripButton1-5、绑定按钮)在代码中无事件处理，保持隐藏。</remarks>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ToolStripMenuItemUserInformation = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemLoginLog = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemBindWebShop = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemLogOff = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItemSystemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemAdaccount = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemForModifyPW = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemForModifyTradePW = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItemForApplyPW = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemForFindApplyPW = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemForFindTradePW = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItemForBindComputer = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemForInteraceLock = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemSecurityCenter = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemShoppingSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItemDoCard = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemCardSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.SoftSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemAutoTopUp = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemPrintSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemMsgNotice = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDoSound = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemMonitorSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemSoftManagement = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemSoftBuy = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemSoftRegister = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemKeyManage = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItemSearchForOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemMarketMangement = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemPlatformTopUp = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemFianceSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemBidSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.IntegralToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItemTransferFunction = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemByCard = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemFinanceMangement = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemShopdeposit = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemOffLineDeposit = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemBalanceSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemdoMsg = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemNetPhone = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItemGDMobileTopup = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemMobileTopup10Yan = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemLiangtong1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemLianTong20985 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemQQMobileTopUP = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemQQTopUp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemGoShoppingWeb = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemAssitTools = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemSendNotice = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemNoticeCenter = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSoftManual = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDownloadData = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemGetAuthorization = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemMoreInformation = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemVALVIVEXHome = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemAboutVALVIVEX = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemHelpTools = new System.Windows.Forms.ToolStripMenuItem();
            this.用户答信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.用户登录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.绑定店铺ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.系统退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.账户管理ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.修改登录密码ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改支付密码ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.申请密码保护ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.找回支付ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.硬件绑定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.界面销定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.安全中心ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.店铺设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.卡密生成ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.卡密设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.软件设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自动加款ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打印设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.短信通知ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.监控设置ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.销售工具ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.销售ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.销售管理ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.平台加款ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.账务查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.进价查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.转账功能ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.账务管理ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.店铺托管ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.离线托管ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.手机余额查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.辅助工具ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.建议中心ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助中心ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.用ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.账户管理ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.账户管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.安全中心ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.监控设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.销售管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.账务管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.离线托管ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.辅助工具ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.意见中心ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助中心ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCopyADAccount = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemPrintPaper = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItemDataSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemDataRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItemCopyAllData = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemOtherOperate = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItemShowWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemForExitSystem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripForRightClick = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripButtonTaobao = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPaiPai = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonYouA = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonBuyCard = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonTopUP = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton13 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonBuySoft = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonBindTaobao = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonBindPaiPai = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonBindALi = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripStatusLabelLoginTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelRunTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderForShop = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn38 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn37 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn35 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn36 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelMenu = new System.Windows.Forms.Panel();
            this.menuStripADMangement = new System.Windows.Forms.MenuStrip();
            this.panelToolsBar = new System.Windows.Forms.Panel();
            this.toolStripToolsBar = new System.Windows.Forms.ToolStrip();
            this.pictureBoxToolBar = new System.Windows.Forms.PictureBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.panelBody = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelUserType = new System.Windows.Forms.Label();
            this.linkLabelUserType = new System.Windows.Forms.LinkLabel();
            this.linkLabelSoftUpgrade = new System.Windows.Forms.LinkLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBoxLevel1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxLevel2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxLevel3 = new System.Windows.Forms.PictureBox();
            this.pictureBoxLevel4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxLevel5 = new System.Windows.Forms.PictureBox();
            this.pictureBoxLevel6 = new System.Windows.Forms.PictureBox();
            this.pictureBoxLevel7 = new System.Windows.Forms.PictureBox();
            this.pictureBoxLevel8 = new System.Windows.Forms.PictureBox();
            this.pictureBoxLevel9 = new System.Windows.Forms.PictureBox();
            this.labelPlatFormBalance = new System.Windows.Forms.Label();
            this.labelPlatformBalanceValue = new System.Windows.Forms.Label();
            this.linkLabelRefresh = new System.Windows.Forms.LinkLabel();
            this.label5 = new System.Windows.Forms.Label();
            this.labelBakBalanceForOrder = new System.Windows.Forms.Label();
            this.labelBalance = new System.Windows.Forms.Label();
            this.labelBalanceValue = new System.Windows.Forms.Label();
            this.labelPay = new System.Windows.Forms.Label();
            this.labelPayValue = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelPlatformIntegral = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.labelSpreadUseQTY = new System.Windows.Forms.Label();
            this.linkLabelCopySpreadURL = new System.Windows.Forms.LinkLabel();
            this.labelAuditTaobao = new System.Windows.Forms.Label();
            this.linkLabelAuditTaobao = new System.Windows.Forms.LinkLabel();
            this.labelPaiPai = new System.Windows.Forms.Label();
            this.linkLabelPaiPai = new System.Windows.Forms.LinkLabel();
            this.labelYouA = new System.Windows.Forms.Label();
            this.linkLabelYouA = new System.Windows.Forms.LinkLabel();
            this.buttonGoCS = new System.Windows.Forms.Button();
            this.groupBoxStatus = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.linkLabelForMoreNotice = new System.Windows.Forms.LinkLabel();
            this.labelNotice = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.richTextBoxNotice = new System.Windows.Forms.RichTextBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.labelBusiness = new System.Windows.Forms.Label();
            this.comboBoxBusiness = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxBusinessChannel = new System.Windows.Forms.ComboBox();
            this.labelBusinessTypeAndValue = new System.Windows.Forms.Label();
            this.comboBoxBusinessTypeValue = new System.Windows.Forms.ComboBox();
            this.labelNumber = new System.Windows.Forms.Label();
            this.comboBoxNumber = new System.Windows.Forms.ComboBox();
            this.buttonAddPhone = new System.Windows.Forms.Button();
            this.labelNumberLocationDisplay = new System.Windows.Forms.Label();
            this.labelNumber2 = new System.Windows.Forms.Label();
            this.comboBoxGameArea = new System.Windows.Forms.ComboBox();
            this.labelBusinessTypeQTY = new System.Windows.Forms.Label();
            this.comboBoxBusinessTypeQTY = new System.Windows.Forms.ComboBox();
            this.labelBusinessTypeValueUnit = new System.Windows.Forms.Label();
            this.labelBusinessTypeValueStatus = new System.Windows.Forms.Label();
            this.labelChongZhiDisplayPrice = new System.Windows.Forms.Label();
            this.buttonChongzhi = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.linkLabeldoMore = new System.Windows.Forms.LinkLabel();
            this.groupBoxMobileChongZhi = new System.Windows.Forms.GroupBox();
            this.tabControlBody = new System.Windows.Forms.TabControl();
            this.tabPageMobileChongZhiLog = new System.Windows.Forms.TabPage();
            this.dataGridViewMobileChongZhiLog = new System.Windows.Forms.DataGridView();
            this.tabPageTaoBao = new System.Windows.Forms.TabPage();
            this.dataGridViewTaoBao = new System.Windows.Forms.DataGridView();
            this.tabPagePaiPai = new System.Windows.Forms.TabPage();
            this.dataGridViewPaiPai = new System.Windows.Forms.DataGridView();
            this.tabPageYouA = new System.Windows.Forms.TabPage();
            this.dataGridViewYouA = new System.Windows.Forms.DataGridView();
            this.tabPageCardAutoSend = new System.Windows.Forms.TabPage();
            this.dataGridViewCardAutoSend = new System.Windows.Forms.DataGridView();
            this.tabPageBuyOther = new System.Windows.Forms.TabPage();
            this.labelOtherService = new System.Windows.Forms.Label();
            this.pictureBoxOtherServiceSendMsg = new System.Windows.Forms.PictureBox();
            this.pictureBoxOtherServiceSendCardAndPassword = new System.Windows.Forms.PictureBox();
            this.pictureBoxOtherServiceOffLineDeposit = new System.Windows.Forms.PictureBox();
            this.pictureBoxOtherServiceNetPhone = new System.Windows.Forms.PictureBox();
            this.tabPageHelp = new System.Windows.Forms.TabPage();
            this.webBrowserUserHelpManual = new System.Windows.Forms.WebBrowser();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.timerForLockMainPage = new System.Windows.Forms.Timer(this.components);
            this.timerdoOrder = new System.Windows.Forms.Timer(this.components);
            this.timerShopMintor = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStripForRightClick.SuspendLayout();
            this.panelMenu.SuspendLayout();
            this.menuStripADMangement.SuspendLayout();
            this.panelToolsBar.SuspendLayout();
            this.toolStripToolsBar.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panelBody.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBoxStatus.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupBoxMobileChongZhi.SuspendLayout();
            this.tabControlBody.SuspendLayout();
            this.tabPageMobileChongZhiLog.SuspendLayout();
            this.tabPageTaoBao.SuspendLayout();
            this.tabPagePaiPai.SuspendLayout();
            this.tabPageYouA.SuspendLayout();
            this.tabPageCardAutoSend.SuspendLayout();
            this.tabPageBuyOther.SuspendLayout();
            this.tabPageHelp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxToolBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLevel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLevel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLevel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLevel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLevel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLevel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLevel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLevel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLevel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMobileChongZhiLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTaoBao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPaiPai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewYouA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCardAutoSend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOtherServiceSendMsg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOtherServiceSendCardAndPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOtherServiceOffLineDeposit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOtherServiceNetPhone)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMenu
            // 
            this.panelMenu.Controls.Add(this.menuStripADMangement);
            this.panelMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMenu.Location = new System.Drawing.Point(0, 0);
            this.panelMenu.Margin = new System.Windows.Forms.Padding(0);
            this.panelMenu.Name = "panelMenu";
            this.panelMenu.Size = new System.Drawing.Size(1000, 25);
            this.panelMenu.TabIndex = 1;
            // 
            // menuStripADMangement
            // 
            this.menuStripADMangement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuStripADMangement.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemAdaccount,
            this.ToolStripMenuItemSecurityCenter,
            this.ToolStripMenuItemMonitorSetting,
            this.ToolStripMenuItemMarketMangement,
            this.ToolStripMenuItemFinanceMangement,
            this.ToolStripMenuItemOffLineDeposit,
            this.ToolStripMenuItemAssitTools,
            this.ToolStripMenuItemNoticeCenter,
            this.ToolStripMenuItemHelpTools,
            this.账户管理ToolStripMenuItem2,
            this.安全中心ToolStripMenuItem1,
            this.监控设置ToolStripMenuItem1,
            this.销售管理ToolStripMenuItem1,
            this.账务管理ToolStripMenuItem1,
            this.离线托管ToolStripMenuItem1,
            this.辅助工具ToolStripMenuItem1,
            this.建议中心ToolStripMenuItem,
            this.帮助中心ToolStripMenuItem1,
            this.账户管理ToolStripMenuItem1,
            this.账户管理ToolStripMenuItem,
            this.安全中心ToolStripMenuItem,
            this.监控设置ToolStripMenuItem,
            this.销售管理ToolStripMenuItem,
            this.账务管理ToolStripMenuItem,
            this.离线托管ToolStripMenuItem,
            this.辅助工具ToolStripMenuItem,
            this.意见中心ToolStripMenuItem,
            this.帮助中心ToolStripMenuItem});
            this.menuStripADMangement.Location = new System.Drawing.Point(0, 0);
            this.menuStripADMangement.Name = "menuStripADMangement";
            this.menuStripADMangement.Size = new System.Drawing.Size(1000, 25);
            this.menuStripADMangement.TabIndex = 0;
            this.menuStripADMangement.Text = "menuStripADMangement";
            // 
            // ToolStripMenuItemUserInformation
            // 
            this.ToolStripMenuItemUserInformation.Name = "ToolStripMenuItemUserInformation";
            this.ToolStripMenuItemUserInformation.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemUserInformation.Text = "用户信息";
            this.ToolStripMenuItemUserInformation.Click += new System.EventHandler(this.ToolStripMenuItemUserInformation_Click);
            // 
            // ToolStripMenuItemLoginLog
            // 
            this.ToolStripMenuItemLoginLog.Name = "ToolStripMenuItemLoginLog";
            this.ToolStripMenuItemLoginLog.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemLoginLog.Text = "登录日志";
            this.ToolStripMenuItemLoginLog.Click += new System.EventHandler(this.ToolStripMenuItemLoginLog_Click);
            // 
            // ToolStripMenuItemBindWebShop
            // 
            this.ToolStripMenuItemBindWebShop.Name = "ToolStripMenuItemBindWebShop";
            this.ToolStripMenuItemBindWebShop.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemBindWebShop.Text = "绑定店铺";
            this.ToolStripMenuItemBindWebShop.Click += new System.EventHandler(this.ToolStripMenuItemBindWebShop_Click);
            // 
            // toolStripMenuItemLogOff
            // 
            this.toolStripMenuItemLogOff.Name = "toolStripMenuItemLogOff";
            this.toolStripMenuItemLogOff.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItemLogOff.Text = "注销(重新登录)";
            this.toolStripMenuItemLogOff.Click += new System.EventHandler(this.toolStripMenuItemLogOff_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(157, 6);
            // 
            // ToolStripMenuItemSystemExit
            // 
            this.ToolStripMenuItemSystemExit.Name = "ToolStripMenuItemSystemExit";
            this.ToolStripMenuItemSystemExit.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemSystemExit.Text = "退出系统";
            this.ToolStripMenuItemSystemExit.Click += new System.EventHandler(this.ToolStripMenuItemSystemExit_Click);
            // 
            // ToolStripMenuItemAdaccount
            // 
            this.ToolStripMenuItemAdaccount.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemUserInformation,
            this.ToolStripMenuItemLoginLog,
            this.ToolStripMenuItemBindWebShop,
            this.toolStripMenuItemLogOff,
            this.toolStripSeparator6,
            this.ToolStripMenuItemSystemExit});
            this.ToolStripMenuItemAdaccount.Name = "ToolStripMenuItemAdaccount";
            this.ToolStripMenuItemAdaccount.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemAdaccount.Text = "账户管理";
            // 
            // ToolStripMenuItemForModifyPW
            // 
            this.ToolStripMenuItemForModifyPW.Name = "ToolStripMenuItemForModifyPW";
            this.ToolStripMenuItemForModifyPW.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemForModifyPW.Text = "修改登录密码";
            this.ToolStripMenuItemForModifyPW.Click += new System.EventHandler(this.ToolStripMenuItemForModifyPW_Click);
            // 
            // ToolStripMenuItemForModifyTradePW
            // 
            this.ToolStripMenuItemForModifyTradePW.Name = "ToolStripMenuItemForModifyTradePW";
            this.ToolStripMenuItemForModifyTradePW.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemForModifyTradePW.Text = "修改支付密码";
            this.ToolStripMenuItemForModifyTradePW.Click += new System.EventHandler(this.ToolStripMenuItemForModifyTradePW_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(157, 6);
            // 
            // ToolStripMenuItemForApplyPW
            // 
            this.ToolStripMenuItemForApplyPW.Name = "ToolStripMenuItemForApplyPW";
            this.ToolStripMenuItemForApplyPW.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemForApplyPW.Text = "申请密码保护";
            this.ToolStripMenuItemForApplyPW.Click += new System.EventHandler(this.ToolStripMenuItemForApplyPW_Click);
            // 
            // toolStripMenuItemForFindApplyPW
            // 
            this.toolStripMenuItemForFindApplyPW.Name = "toolStripMenuItemForFindApplyPW";
            this.toolStripMenuItemForFindApplyPW.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItemForFindApplyPW.Text = "找回密码保护";
            this.toolStripMenuItemForFindApplyPW.Click += new System.EventHandler(this.toolStripMenuItemForFindApplyPW_Click);
            // 
            // ToolStripMenuItemForFindTradePW
            // 
            this.ToolStripMenuItemForFindTradePW.Name = "ToolStripMenuItemForFindTradePW";
            this.ToolStripMenuItemForFindTradePW.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemForFindTradePW.Text = "找回支付密码";
            this.ToolStripMenuItemForFindTradePW.Click += new System.EventHandler(this.ToolStripMenuItemForFindTradePW_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(157, 6);
            // 
            // ToolStripMenuItemForBindComputer
            // 
            this.ToolStripMenuItemForBindComputer.Name = "ToolStripMenuItemForBindComputer";
            this.ToolStripMenuItemForBindComputer.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemForBindComputer.Text = "硬件绑定";
            this.ToolStripMenuItemForBindComputer.Click += new System.EventHandler(this.ToolStripMenuItemForBindComputer_Click);
            // 
            // ToolStripMenuItemForInteraceLock
            // 
            this.ToolStripMenuItemForInteraceLock.Name = "ToolStripMenuItemForInteraceLock";
            this.ToolStripMenuItemForInteraceLock.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemForInteraceLock.Text = "界面锁定";
            this.ToolStripMenuItemForInteraceLock.Click += new System.EventHandler(this.ToolStripMenuItemForInteraceLock_Click);
            // 
            // ToolStripMenuItemSecurityCenter
            // 
            this.ToolStripMenuItemSecurityCenter.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemForModifyPW,
            this.ToolStripMenuItemForModifyTradePW,
            this.toolStripSeparator4,
            this.ToolStripMenuItemForApplyPW,
            this.toolStripMenuItemForFindApplyPW,
            this.ToolStripMenuItemForFindTradePW,
            this.toolStripSeparator5,
            this.ToolStripMenuItemForBindComputer,
            this.ToolStripMenuItemForInteraceLock});
            this.ToolStripMenuItemSecurityCenter.Name = "ToolStripMenuItemSecurityCenter";
            this.ToolStripMenuItemSecurityCenter.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemSecurityCenter.Text = "安全中心";
            // 
            // ToolStripMenuItemShoppingSetting
            // 
            this.ToolStripMenuItemShoppingSetting.Name = "ToolStripMenuItemShoppingSetting";
            this.ToolStripMenuItemShoppingSetting.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemShoppingSetting.Text = "店铺设置";
            this.ToolStripMenuItemShoppingSetting.Click += new System.EventHandler(this.ToolStripMenuItemShoppingSetting_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(157, 6);
            // 
            // ToolStripMenuItemDoCard
            // 
            this.ToolStripMenuItemDoCard.Name = "ToolStripMenuItemDoCard";
            this.ToolStripMenuItemDoCard.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemDoCard.Text = "卡密生成";
            this.ToolStripMenuItemDoCard.Click += new System.EventHandler(this.ToolStripMenuItemDoCard_Click);
            // 
            // ToolStripMenuItemCardSetting
            // 
            this.ToolStripMenuItemCardSetting.Name = "ToolStripMenuItemCardSetting";
            this.ToolStripMenuItemCardSetting.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemCardSetting.Text = "卡密设置";
            this.ToolStripMenuItemCardSetting.Click += new System.EventHandler(this.ToolStripMenuItemCardSetting_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(157, 6);
            // 
            // SoftSettingToolStripMenuItem
            // 
            this.SoftSettingToolStripMenuItem.Name = "SoftSettingToolStripMenuItem";
            this.SoftSettingToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.SoftSettingToolStripMenuItem.Text = "软件设置";
            this.SoftSettingToolStripMenuItem.Click += new System.EventHandler(this.SoftSettingToolStripMenuItem_Click);
            // 
            // ToolStripMenuItemAutoTopUp
            // 
            this.ToolStripMenuItemAutoTopUp.Name = "ToolStripMenuItemAutoTopUp";
            this.ToolStripMenuItemAutoTopUp.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemAutoTopUp.Text = "自动加款";
            this.ToolStripMenuItemAutoTopUp.Click += new System.EventHandler(this.ToolStripMenuItemAutoTopUp_Click);
            // 
            // ToolStripMenuItemPrintSetting
            // 
            this.ToolStripMenuItemPrintSetting.Name = "ToolStripMenuItemPrintSetting";
            this.ToolStripMenuItemPrintSetting.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemPrintSetting.Text = "打印设置";
            this.ToolStripMenuItemPrintSetting.Click += new System.EventHandler(this.ToolStripMenuItemPrintSetting_Click);
            // 
            // ToolStripMenuItemMsgNotice
            // 
            this.ToolStripMenuItemMsgNotice.Name = "ToolStripMenuItemMsgNotice";
            this.ToolStripMenuItemMsgNotice.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemMsgNotice.Text = "短信通知";
            this.ToolStripMenuItemMsgNotice.Click += new System.EventHandler(this.ToolStripMenuItemMsgNotice_Click);
            // 
            // toolStripMenuItemDoSound
            // 
            this.toolStripMenuItemDoSound.Name = "toolStripMenuItemDoSound";
            this.toolStripMenuItemDoSound.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItemDoSound.Text = "语音录入";
            this.toolStripMenuItemDoSound.Click += new System.EventHandler(this.toolStripMenuItemDoSound_Click);
            // 
            // ToolStripMenuItemMonitorSetting
            // 
            this.ToolStripMenuItemMonitorSetting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemShoppingSetting,
            this.toolStripSeparator14,
            this.ToolStripMenuItemDoCard,
            this.ToolStripMenuItemCardSetting,
            this.toolStripSeparator15,
            this.SoftSettingToolStripMenuItem,
            this.ToolStripMenuItemAutoTopUp,
            this.ToolStripMenuItemPrintSetting,
            this.ToolStripMenuItemMsgNotice,
            this.toolStripMenuItemDoSound});
            this.ToolStripMenuItemMonitorSetting.Name = "ToolStripMenuItemMonitorSetting";
            this.ToolStripMenuItemMonitorSetting.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemMonitorSetting.Text = "监控设置";
            // 
            // ToolStripMenuItemSoftManagement
            // 
            this.ToolStripMenuItemSoftManagement.Name = "ToolStripMenuItemSoftManagement";
            this.ToolStripMenuItemSoftManagement.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemSoftManagement.Text = "软件管理";
            this.ToolStripMenuItemSoftManagement.Click += new System.EventHandler(this.ToolStripMenuItemSoftManagement_Click);
            // 
            // ToolStripMenuItemSoftBuy
            // 
            this.ToolStripMenuItemSoftBuy.Name = "ToolStripMenuItemSoftBuy";
            this.ToolStripMenuItemSoftBuy.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemSoftBuy.Text = "购买软件";
            this.ToolStripMenuItemSoftBuy.Click += new System.EventHandler(this.ToolStripMenuItemSoftBuy_Click);
            // 
            // ToolStripMenuItemSoftRegister
            // 
            this.ToolStripMenuItemSoftRegister.Name = "ToolStripMenuItemSoftRegister";
            this.ToolStripMenuItemSoftRegister.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemSoftRegister.Text = "软件续费";
            this.ToolStripMenuItemSoftRegister.Click += new System.EventHandler(this.ToolStripMenuItemSoftRegister_Click);
            // 
            // ToolStripMenuItemKeyManage
            // 
            this.ToolStripMenuItemKeyManage.Name = "ToolStripMenuItemKeyManage";
            this.ToolStripMenuItemKeyManage.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemKeyManage.Text = "密钥管理";
            this.ToolStripMenuItemKeyManage.Click += new System.EventHandler(this.ToolStripMenuItemKeyManage_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(157, 6);
            // 
            // ToolStripMenuItemSearchForOrder
            // 
            this.ToolStripMenuItemSearchForOrder.Name = "ToolStripMenuItemSearchForOrder";
            this.ToolStripMenuItemSearchForOrder.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemSearchForOrder.Text = "客户订单查询";
            this.ToolStripMenuItemSearchForOrder.Click += new System.EventHandler(this.ToolStripMenuItemSearchForOrder_Click);
            // 
            // ToolStripMenuItemMarketMangement
            // 
            this.ToolStripMenuItemMarketMangement.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemSoftManagement,
            this.ToolStripMenuItemSoftBuy,
            this.ToolStripMenuItemSoftRegister,
            this.ToolStripMenuItemKeyManage,
            this.toolStripSeparator16,
            this.ToolStripMenuItemSearchForOrder});
            this.ToolStripMenuItemMarketMangement.Name = "ToolStripMenuItemMarketMangement";
            this.ToolStripMenuItemMarketMangement.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemMarketMangement.Text = "销售管理";
            // 
            // ToolStripMenuItemPlatformTopUp
            // 
            this.ToolStripMenuItemPlatformTopUp.Name = "ToolStripMenuItemPlatformTopUp";
            this.ToolStripMenuItemPlatformTopUp.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemPlatformTopUp.Text = "平台加款";
            this.ToolStripMenuItemPlatformTopUp.Click += new System.EventHandler(this.ToolStripMenuItemPlatformTopUp_Click);
            // 
            // ToolStripMenuItemFianceSearch
            // 
            this.ToolStripMenuItemFianceSearch.Name = "ToolStripMenuItemFianceSearch";
            this.ToolStripMenuItemFianceSearch.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemFianceSearch.Text = "账务查询";
            this.ToolStripMenuItemFianceSearch.Click += new System.EventHandler(this.ToolStripMenuItemFianceSearch_Click);
            // 
            // ToolStripMenuItemBidSearch
            // 
            this.ToolStripMenuItemBidSearch.Name = "ToolStripMenuItemBidSearch";
            this.ToolStripMenuItemBidSearch.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemBidSearch.Text = "进价查询";
            this.ToolStripMenuItemBidSearch.Click += new System.EventHandler(this.ToolStripMenuItemBidSearch_Click);
            // 
            // IntegralToolStripMenuItem
            // 
            this.IntegralToolStripMenuItem.Name = "IntegralToolStripMenuItem";
            this.IntegralToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.IntegralToolStripMenuItem.Text = "积分查询";
            this.IntegralToolStripMenuItem.Click += new System.EventHandler(this.IntegralToolStripMenuItem_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(157, 6);
            // 
            // ToolStripMenuItemTransferFunction
            // 
            this.ToolStripMenuItemTransferFunction.Name = "ToolStripMenuItemTransferFunction";
            this.ToolStripMenuItemTransferFunction.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemTransferFunction.Text = "转账功能";
            this.ToolStripMenuItemTransferFunction.Click += new System.EventHandler(this.ToolStripMenuItemTransferFunction_Click);
            // 
            // toolStripMenuItemByCard
            // 
            this.toolStripMenuItemByCard.Name = "toolStripMenuItemByCard";
            this.toolStripMenuItemByCard.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItemByCard.Text = "购买卡密";
            this.toolStripMenuItemByCard.Click += new System.EventHandler(this.toolStripMenuItemByCard_Click);
            // 
            // ToolStripMenuItemFinanceMangement
            // 
            this.ToolStripMenuItemFinanceMangement.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemPlatformTopUp,
            this.ToolStripMenuItemFianceSearch,
            this.ToolStripMenuItemBidSearch,
            this.IntegralToolStripMenuItem,
            this.toolStripSeparator17,
            this.ToolStripMenuItemTransferFunction,
            this.toolStripMenuItemByCard});
            this.ToolStripMenuItemFinanceMangement.Name = "ToolStripMenuItemFinanceMangement";
            this.ToolStripMenuItemFinanceMangement.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemFinanceMangement.Text = "账务管理";
            // 
            // ToolStripMenuItemShopdeposit
            // 
            this.ToolStripMenuItemShopdeposit.Name = "ToolStripMenuItemShopdeposit";
            this.ToolStripMenuItemShopdeposit.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemShopdeposit.Text = "店铺托管";
            this.ToolStripMenuItemShopdeposit.Click += new System.EventHandler(this.ToolStripMenuItemShopdeposit_Click);
            // 
            // ToolStripMenuItemOffLineDeposit
            // 
            this.ToolStripMenuItemOffLineDeposit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemShopdeposit});
            this.ToolStripMenuItemOffLineDeposit.Name = "ToolStripMenuItemOffLineDeposit";
            this.ToolStripMenuItemOffLineDeposit.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemOffLineDeposit.Text = "离线托管";
            // 
            // ToolStripMenuItemBalanceSearch
            // 
            this.ToolStripMenuItemBalanceSearch.Name = "ToolStripMenuItemBalanceSearch";
            this.ToolStripMenuItemBalanceSearch.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemBalanceSearch.Text = "手机余额查询";
            this.ToolStripMenuItemBalanceSearch.Click += new System.EventHandler(this.ToolStripMenuItemBalanceSearch_Click);
            // 
            // ToolStripMenuItemdoMsg
            // 
            this.ToolStripMenuItemdoMsg.Name = "ToolStripMenuItemdoMsg";
            this.ToolStripMenuItemdoMsg.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemdoMsg.Text = "短信发送";
            this.ToolStripMenuItemdoMsg.Click += new System.EventHandler(this.ToolStripMenuItemdoMsg_Click);
            // 
            // ToolStripMenuItemNetPhone
            // 
            this.ToolStripMenuItemNetPhone.Name = "ToolStripMenuItemNetPhone";
            this.ToolStripMenuItemNetPhone.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemNetPhone.Text = "网络电话";
            this.ToolStripMenuItemNetPhone.Click += new System.EventHandler(this.ToolStripMenuItemNetPhone_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(157, 6);
            // 
            // ToolStripMenuItemGDMobileTopup
            // 
            this.ToolStripMenuItemGDMobileTopup.Name = "ToolStripMenuItemGDMobileTopup";
            this.ToolStripMenuItemGDMobileTopup.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemGDMobileTopup.Text = "广东移动网上缴费";
            this.ToolStripMenuItemGDMobileTopup.Click += new System.EventHandler(this.ToolStripMenuItemGDMobileTopup_Click);
            // 
            // ToolStripMenuItemMobileTopup10Yan
            // 
            this.ToolStripMenuItemMobileTopup10Yan.Name = "ToolStripMenuItemMobileTopup10Yan";
            this.ToolStripMenuItemMobileTopup10Yan.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemMobileTopup10Yan.Text = "移动话费充值";
            this.ToolStripMenuItemMobileTopup10Yan.Click += new System.EventHandler(this.ToolStripMenuItemMobileTopup10Yan_Click);
            // 
            // ToolStripMenuItemLiangtong1
            // 
            this.ToolStripMenuItemLiangtong1.Name = "ToolStripMenuItemLiangtong1";
            this.ToolStripMenuItemLiangtong1.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemLiangtong1.Text = "联通网上缴费";
            this.ToolStripMenuItemLiangtong1.Click += new System.EventHandler(this.ToolStripMenuItemLiangtong1_Click);
            // 
            // ToolStripMenuItemLianTong20985
            // 
            this.ToolStripMenuItemLianTong20985.Name = "ToolStripMenuItemLianTong20985";
            this.ToolStripMenuItemLianTong20985.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemLianTong20985.Text = "联通资讯";
            this.ToolStripMenuItemLianTong20985.Click += new System.EventHandler(this.ToolStripMenuItemLianTong20985_Click);
            // 
            // ToolStripMenuItemQQMobileTopUP
            // 
            this.ToolStripMenuItemQQMobileTopUP.Name = "ToolStripMenuItemQQMobileTopUP";
            this.ToolStripMenuItemQQMobileTopUP.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemQQMobileTopUP.Text = "QQ会员";
            this.ToolStripMenuItemQQMobileTopUP.Click += new System.EventHandler(this.ToolStripMenuItemQQMobileTopUP_Click);
            // 
            // ToolStripMenuItemQQTopUp
            // 
            this.ToolStripMenuItemQQTopUp.Name = "ToolStripMenuItemQQTopUp";
            this.ToolStripMenuItemQQTopUp.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemQQTopUp.Text = "Q币充值";
            this.ToolStripMenuItemQQTopUp.Click += new System.EventHandler(this.ToolStripMenuItemQQTopUp_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemGDMobileTopup,
            this.ToolStripMenuItemMobileTopup10Yan,
            this.ToolStripMenuItemLiangtong1,
            this.ToolStripMenuItemLianTong20985,
            this.ToolStripMenuItemQQMobileTopUP,
            this.ToolStripMenuItemQQTopUp});
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem2.Text = "网上缴费";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem3.Text = "充值资讯";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // ToolStripMenuItemGoShoppingWeb
            // 
            this.ToolStripMenuItemGoShoppingWeb.Name = "ToolStripMenuItemGoShoppingWeb";
            this.ToolStripMenuItemGoShoppingWeb.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemGoShoppingWeb.Text = "购物返利";
            this.ToolStripMenuItemGoShoppingWeb.Click += new System.EventHandler(this.ToolStripMenuItemGoShoppingWeb_Click);
            // 
            // ToolStripMenuItemAssitTools
            // 
            this.ToolStripMenuItemAssitTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemBalanceSearch,
            this.ToolStripMenuItemdoMsg,
            this.ToolStripMenuItemNetPhone,
            this.toolStripSeparator13,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.ToolStripMenuItemGoShoppingWeb});
            this.ToolStripMenuItemAssitTools.Name = "ToolStripMenuItemAssitTools";
            this.ToolStripMenuItemAssitTools.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemAssitTools.Text = "辅助工具";
            // 
            // ToolStripMenuItemSendNotice
            // 
            this.ToolStripMenuItemSendNotice.Name = "ToolStripMenuItemSendNotice";
            this.ToolStripMenuItemSendNotice.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemSendNotice.Text = "我有好主意";
            this.ToolStripMenuItemSendNotice.Click += new System.EventHandler(this.ToolStripMenuItemToolStripMenuItemSendNotice_Click);
            // 
            // ToolStripMenuItemNoticeCenter
            // 
            this.ToolStripMenuItemNoticeCenter.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemSendNotice});
            this.ToolStripMenuItemNoticeCenter.Name = "ToolStripMenuItemNoticeCenter";
            this.ToolStripMenuItemNoticeCenter.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemNoticeCenter.Text = "建议中心";
            // 
            // toolStripMenuItemSoftManual
            // 
            this.toolStripMenuItemSoftManual.Name = "toolStripMenuItemSoftManual";
            this.toolStripMenuItemSoftManual.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItemSoftManual.Text = "软件教程";
            this.toolStripMenuItemSoftManual.Click += new System.EventHandler(this.toolStripMenuItemSoftManual_Click);
            // 
            // toolStripMenuItemDownloadData
            // 
            this.toolStripMenuItemDownloadData.Name = "toolStripMenuItemDownloadData";
            this.toolStripMenuItemDownloadData.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItemDownloadData.Text = "资料下载";
            this.toolStripMenuItemDownloadData.Click += new System.EventHandler(this.toolStripMenuItemDownloadData_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(157, 6);
            // 
            // toolStripMenuItemGetAuthorization
            // 
            this.toolStripMenuItemGetAuthorization.Name = "toolStripMenuItemGetAuthorization";
            this.toolStripMenuItemGetAuthorization.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItemGetAuthorization.Text = "软件授权";
            this.toolStripMenuItemGetAuthorization.Click += new System.EventHandler(this.toolStripMenuItemGetAuthorization_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(157, 6);
            // 
            // toolStripMenuItemMoreInformation
            // 
            this.toolStripMenuItemMoreInformation.Name = "toolStripMenuItemMoreInformation";
            this.toolStripMenuItemMoreInformation.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItemMoreInformation.Text = "了解更多";
            this.toolStripMenuItemMoreInformation.Click += new System.EventHandler(this.toolStripMenuItemMoreInformation_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(157, 6);
            // 
            // toolStripMenuItemVALVIVEXHome
            // 
            this.toolStripMenuItemVALVIVEXHome.Name = "toolStripMenuItemVALVIVEXHome";
            this.toolStripMenuItemVALVIVEXHome.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItemVALVIVEXHome.Text = "支持我们";
            this.toolStripMenuItemVALVIVEXHome.Click += new System.EventHandler(this.toolStripMenuItemVALVIVEXHome_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(157, 6);
            // 
            // toolStripMenuItemAboutVALVIVEX
            // 
            this.toolStripMenuItemAboutVALVIVEX.Name = "toolStripMenuItemAboutVALVIVEX";
            this.toolStripMenuItemAboutVALVIVEX.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItemAboutVALVIVEX.Text = "关于我们";
            this.toolStripMenuItemAboutVALVIVEX.Click += new System.EventHandler(this.toolStripMenuItemAboutVALVIVEX_Click);
            // 
            // ToolStripMenuItemHelpTools
            // 
            this.ToolStripMenuItemHelpTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemSoftManual,
            this.toolStripMenuItemDownloadData,
            this.toolStripSeparator7,
            this.toolStripMenuItemGetAuthorization,
            this.toolStripSeparator8,
            this.toolStripMenuItemMoreInformation,
            this.toolStripSeparator9,
            this.toolStripMenuItemVALVIVEXHome,
            this.toolStripSeparator10,
            this.toolStripMenuItemAboutVALVIVEX});
            this.ToolStripMenuItemHelpTools.Name = "ToolStripMenuItemHelpTools";
            this.ToolStripMenuItemHelpTools.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemHelpTools.Text = "帮助中心";
            // 
            // 用户答信息ToolStripMenuItem
            // 
            this.用户答信息ToolStripMenuItem.Name = "用户答信息ToolStripMenuItem";
            this.用户答信息ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.用户答信息ToolStripMenuItem.Text = "用户答信息";
            // 
            // 用户登录ToolStripMenuItem
            // 
            this.用户登录ToolStripMenuItem.Name = "用户登录ToolStripMenuItem";
            this.用户登录ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.用户登录ToolStripMenuItem.Text = "用户登录";
            // 
            // 绑定店铺ToolStripMenuItem
            // 
            this.绑定店铺ToolStripMenuItem.Name = "绑定店铺ToolStripMenuItem";
            this.绑定店铺ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.绑定店铺ToolStripMenuItem.Text = "绑定店铺";
            // 
            // 系统退出ToolStripMenuItem
            // 
            this.系统退出ToolStripMenuItem.Name = "系统退出ToolStripMenuItem";
            this.系统退出ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.系统退出ToolStripMenuItem.Text = "系统退出";
            // 
            // 账户管理ToolStripMenuItem2
            // 
            this.账户管理ToolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.用户答信息ToolStripMenuItem,
            this.用户登录ToolStripMenuItem,
            this.绑定店铺ToolStripMenuItem,
            this.系统退出ToolStripMenuItem});
            this.账户管理ToolStripMenuItem2.Name = "账户管理ToolStripMenuItem2";
            this.账户管理ToolStripMenuItem2.Size = new System.Drawing.Size(160, 22);
            this.账户管理ToolStripMenuItem2.Text = "账户管理";
            this.账户管理ToolStripMenuItem2.Visible = false;
            // 
            // 修改登录密码ToolStripMenuItem
            // 
            this.修改登录密码ToolStripMenuItem.Name = "修改登录密码ToolStripMenuItem";
            this.修改登录密码ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.修改登录密码ToolStripMenuItem.Text = "修改登录密码";
            // 
            // 修改支付密码ToolStripMenuItem
            // 
            this.修改支付密码ToolStripMenuItem.Name = "修改支付密码ToolStripMenuItem";
            this.修改支付密码ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.修改支付密码ToolStripMenuItem.Text = "修改支付密码";
            // 
            // 申请密码保护ToolStripMenuItem
            // 
            this.申请密码保护ToolStripMenuItem.Name = "申请密码保护ToolStripMenuItem";
            this.申请密码保护ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.申请密码保护ToolStripMenuItem.Text = "申请密码保护";
            // 
            // 找回支付ToolStripMenuItem
            // 
            this.找回支付ToolStripMenuItem.Name = "找回支付ToolStripMenuItem";
            this.找回支付ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.找回支付ToolStripMenuItem.Text = "找回支付";
            // 
            // 硬件绑定ToolStripMenuItem
            // 
            this.硬件绑定ToolStripMenuItem.Name = "硬件绑定ToolStripMenuItem";
            this.硬件绑定ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.硬件绑定ToolStripMenuItem.Text = "硬件绑定";
            // 
            // 界面销定ToolStripMenuItem
            // 
            this.界面销定ToolStripMenuItem.Name = "界面销定ToolStripMenuItem";
            this.界面销定ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.界面销定ToolStripMenuItem.Text = "界面销定";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(157, 6);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(157, 6);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(157, 6);
            // 
            // 安全中心ToolStripMenuItem1
            // 
            this.安全中心ToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.修改登录密码ToolStripMenuItem,
            this.修改支付密码ToolStripMenuItem,
            this.toolStripSeparator1,
            this.申请密码保护ToolStripMenuItem,
            this.toolStripSeparator2,
            this.找回支付ToolStripMenuItem,
            this.toolStripSeparator3,
            this.硬件绑定ToolStripMenuItem,
            this.界面销定ToolStripMenuItem});
            this.安全中心ToolStripMenuItem1.Name = "安全中心ToolStripMenuItem1";
            this.安全中心ToolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.安全中心ToolStripMenuItem1.Text = "安全中心";
            this.安全中心ToolStripMenuItem1.Visible = false;
            // 
            // 店铺设置ToolStripMenuItem
            // 
            this.店铺设置ToolStripMenuItem.Name = "店铺设置ToolStripMenuItem";
            this.店铺设置ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.店铺设置ToolStripMenuItem.Text = "店铺设置";
            // 
            // 卡密生成ToolStripMenuItem
            // 
            this.卡密生成ToolStripMenuItem.Name = "卡密生成ToolStripMenuItem";
            this.卡密生成ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.卡密生成ToolStripMenuItem.Text = "卡密生成";
            // 
            // 卡密设置ToolStripMenuItem
            // 
            this.卡密设置ToolStripMenuItem.Name = "卡密设置ToolStripMenuItem";
            this.卡密设置ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.卡密设置ToolStripMenuItem.Text = "卡密设置";
            // 
            // 软件设置ToolStripMenuItem
            // 
            this.软件设置ToolStripMenuItem.Name = "软件设置ToolStripMenuItem";
            this.软件设置ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.软件设置ToolStripMenuItem.Text = "软件设置";
            // 
            // 自动加款ToolStripMenuItem
            // 
            this.自动加款ToolStripMenuItem.Name = "自动加款ToolStripMenuItem";
            this.自动加款ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.自动加款ToolStripMenuItem.Text = "自动加款";
            // 
            // 打印设置ToolStripMenuItem
            // 
            this.打印设置ToolStripMenuItem.Name = "打印设置ToolStripMenuItem";
            this.打印设置ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.打印设置ToolStripMenuItem.Text = "打印设置";
            // 
            // 短信通知ToolStripMenuItem
            // 
            this.短信通知ToolStripMenuItem.Name = "短信通知ToolStripMenuItem";
            this.短信通知ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.短信通知ToolStripMenuItem.Text = "短信通知";
            // 
            // 监控设置ToolStripMenuItem1
            // 
            this.监控设置ToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.店铺设置ToolStripMenuItem,
            this.卡密生成ToolStripMenuItem,
            this.卡密设置ToolStripMenuItem,
            this.软件设置ToolStripMenuItem,
            this.自动加款ToolStripMenuItem,
            this.打印设置ToolStripMenuItem,
            this.短信通知ToolStripMenuItem});
            this.监控设置ToolStripMenuItem1.Name = "监控设置ToolStripMenuItem1";
            this.监控设置ToolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.监控设置ToolStripMenuItem1.Text = "监控设置";
            this.监控设置ToolStripMenuItem1.Visible = false;
            // 
            // 销售工具ToolStripMenuItem
            // 
            this.销售工具ToolStripMenuItem.Name = "销售工具ToolStripMenuItem";
            this.销售工具ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.销售工具ToolStripMenuItem.Text = "销售工具";
            // 
            // 销售ToolStripMenuItem
            // 
            this.销售ToolStripMenuItem.Name = "销售ToolStripMenuItem";
            this.销售ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.销售ToolStripMenuItem.Text = "销售";
            // 
            // 销售管理ToolStripMenuItem1
            // 
            this.销售管理ToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.销售工具ToolStripMenuItem,
            this.销售ToolStripMenuItem});
            this.销售管理ToolStripMenuItem1.Name = "销售管理ToolStripMenuItem1";
            this.销售管理ToolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.销售管理ToolStripMenuItem1.Text = "销售管理";
            this.销售管理ToolStripMenuItem1.Visible = false;
            // 
            // 平台加款ToolStripMenuItem
            // 
            this.平台加款ToolStripMenuItem.Name = "平台加款ToolStripMenuItem";
            this.平台加款ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.平台加款ToolStripMenuItem.Text = "平台加款";
            // 
            // 账务查询ToolStripMenuItem
            // 
            this.账务查询ToolStripMenuItem.Name = "账务查询ToolStripMenuItem";
            this.账务查询ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.账务查询ToolStripMenuItem.Text = "账务查询";
            // 
            // 进价查询ToolStripMenuItem
            // 
            this.进价查询ToolStripMenuItem.Name = "进价查询ToolStripMenuItem";
            this.进价查询ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.进价查询ToolStripMenuItem.Text = "进价查询";
            // 
            // 转账功能ToolStripMenuItem
            // 
            this.转账功能ToolStripMenuItem.Name = "转账功能ToolStripMenuItem";
            this.转账功能ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.转账功能ToolStripMenuItem.Text = "转账功能";
            // 
            // 账务管理ToolStripMenuItem1
            // 
            this.账务管理ToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.平台加款ToolStripMenuItem,
            this.账务查询ToolStripMenuItem,
            this.进价查询ToolStripMenuItem,
            this.转账功能ToolStripMenuItem});
            this.账务管理ToolStripMenuItem1.Name = "账务管理ToolStripMenuItem1";
            this.账务管理ToolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.账务管理ToolStripMenuItem1.Text = "账务管理";
            this.账务管理ToolStripMenuItem1.Visible = false;
            // 
            // 店铺托管ToolStripMenuItem
            // 
            this.店铺托管ToolStripMenuItem.Name = "店铺托管ToolStripMenuItem";
            this.店铺托管ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.店铺托管ToolStripMenuItem.Text = "店铺托管";
            // 
            // 离线托管ToolStripMenuItem1
            // 
            this.离线托管ToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.店铺托管ToolStripMenuItem});
            this.离线托管ToolStripMenuItem1.Name = "离线托管ToolStripMenuItem1";
            this.离线托管ToolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.离线托管ToolStripMenuItem1.Text = "离线托管";
            this.离线托管ToolStripMenuItem1.Visible = false;
            // 
            // 手机余额查询ToolStripMenuItem
            // 
            this.手机余额查询ToolStripMenuItem.Name = "手机余额查询ToolStripMenuItem";
            this.手机余额查询ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.手机余额查询ToolStripMenuItem.Text = "手机余额查询";
            // 
            // 辅助工具ToolStripMenuItem1
            // 
            this.辅助工具ToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.手机余额查询ToolStripMenuItem});
            this.辅助工具ToolStripMenuItem1.Name = "辅助工具ToolStripMenuItem1";
            this.辅助工具ToolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.辅助工具ToolStripMenuItem1.Text = "辅助工具";
            this.辅助工具ToolStripMenuItem1.Visible = false;
            // 
            // 建议中心ToolStripMenuItem
            // 
            this.建议中心ToolStripMenuItem.Name = "建议中心ToolStripMenuItem";
            this.建议中心ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.建议中心ToolStripMenuItem.Text = "建议中心";
            this.建议中心ToolStripMenuItem.Visible = false;
            // 
            // 帮助中心ToolStripMenuItem1
            // 
            this.帮助中心ToolStripMenuItem1.Name = "帮助中心ToolStripMenuItem1";
            this.帮助中心ToolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.帮助中心ToolStripMenuItem1.Text = "帮助中心";
            this.帮助中心ToolStripMenuItem1.Visible = false;
            // 
            // 用ToolStripMenuItem
            // 
            this.用ToolStripMenuItem.Name = "用ToolStripMenuItem";
            this.用ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.用ToolStripMenuItem.Text = "用";
            // 
            // 账户管理ToolStripMenuItem1
            // 
            this.账户管理ToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.用ToolStripMenuItem});
            this.账户管理ToolStripMenuItem1.Name = "账户管理ToolStripMenuItem1";
            this.账户管理ToolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.账户管理ToolStripMenuItem1.Text = "账户管理";
            this.账户管理ToolStripMenuItem1.Visible = false;
            // 
            // 账户管理ToolStripMenuItem
            // 
            this.账户管理ToolStripMenuItem.Name = "账户管理ToolStripMenuItem";
            this.账户管理ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.账户管理ToolStripMenuItem.Text = "账户管理";
            this.账户管理ToolStripMenuItem.Visible = false;
            // 
            // 安全中心ToolStripMenuItem
            // 
            this.安全中心ToolStripMenuItem.Name = "安全中心ToolStripMenuItem";
            this.安全中心ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.安全中心ToolStripMenuItem.Text = "安全中心";
            this.安全中心ToolStripMenuItem.Visible = false;
            // 
            // 监控设置ToolStripMenuItem
            // 
            this.监控设置ToolStripMenuItem.Name = "监控设置ToolStripMenuItem";
            this.监控设置ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.监控设置ToolStripMenuItem.Text = "监控设置";
            this.监控设置ToolStripMenuItem.Visible = false;
            // 
            // 销售管理ToolStripMenuItem
            // 
            this.销售管理ToolStripMenuItem.Name = "销售管理ToolStripMenuItem";
            this.销售管理ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.销售管理ToolStripMenuItem.Text = "销售管理";
            this.销售管理ToolStripMenuItem.Visible = false;
            // 
            // 账务管理ToolStripMenuItem
            // 
            this.账务管理ToolStripMenuItem.Name = "账务管理ToolStripMenuItem";
            this.账务管理ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.账务管理ToolStripMenuItem.Text = "账务管理";
            this.账务管理ToolStripMenuItem.Visible = false;
            // 
            // 离线托管ToolStripMenuItem
            // 
            this.离线托管ToolStripMenuItem.Name = "离线托管ToolStripMenuItem";
            this.离线托管ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.离线托管ToolStripMenuItem.Text = "离线托管";
            this.离线托管ToolStripMenuItem.Visible = false;
            // 
            // 辅助工具ToolStripMenuItem
            // 
            this.辅助工具ToolStripMenuItem.Name = "辅助工具ToolStripMenuItem";
            this.辅助工具ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.辅助工具ToolStripMenuItem.Text = "辅助工具";
            this.辅助工具ToolStripMenuItem.Visible = false;
            // 
            // 意见中心ToolStripMenuItem
            // 
            this.意见中心ToolStripMenuItem.Name = "意见中心ToolStripMenuItem";
            this.意见中心ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.意见中心ToolStripMenuItem.Text = "意见中心";
            this.意见中心ToolStripMenuItem.Visible = false;
            // 
            // 帮助中心ToolStripMenuItem
            // 
            this.帮助中心ToolStripMenuItem.Name = "帮助中心ToolStripMenuItem";
            this.帮助中心ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.帮助中心ToolStripMenuItem.Text = "帮助中心";
            this.帮助中心ToolStripMenuItem.Visible = false;
            // 
            // panelToolsBar
            // 
            this.panelToolsBar.Controls.Add(this.toolStripToolsBar);
            this.panelToolsBar.Controls.Add(this.pictureBoxToolBar);
            this.panelToolsBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelToolsBar.Location = new System.Drawing.Point(0, 25);
            this.panelToolsBar.Margin = new System.Windows.Forms.Padding(0);
            this.panelToolsBar.Name = "panelToolsBar";
            this.panelToolsBar.Size = new System.Drawing.Size(1000, 32);
            this.panelToolsBar.TabIndex = 2;
            // 
            // toolStripToolsBar
            // 
            this.toolStripToolsBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripToolsBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripToolsBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonTaobao,
            this.toolStripButtonPaiPai,
            this.toolStripButtonYouA,
            this.toolStripButton10,
            this.toolStripButton9,
            this.toolStripButtonBuyCard,
            this.toolStripButtonTopUP,
            this.toolStripButton13,
            this.toolStripButtonBuySoft,
            this.toolStripButtonBindTaobao,
            this.toolStripButtonBindPaiPai,
            this.toolStripButtonBindALi,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripButton5});
            this.toolStripToolsBar.Location = new System.Drawing.Point(0, 0);
            this.toolStripToolsBar.Name = "toolStripToolsBar";
            this.toolStripToolsBar.Size = new System.Drawing.Size(800, 32);
            this.toolStripToolsBar.TabIndex = 0;
            this.toolStripToolsBar.Text = "toolStripToolsBar";
            // 
            // toolStripButtonTaobao
            // 
            this.toolStripButtonTaobao.Image = GardeLin.Client.Properties.Resources.ToolBarForTaobao;
            this.toolStripButtonTaobao.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonTaobao.Name = "toolStripButtonTaobao";
            this.toolStripButtonTaobao.Size = new System.Drawing.Size(108, 27);
            this.toolStripButtonTaobao.Text = "淘宝监控";
            this.toolStripButtonTaobao.Click += new System.EventHandler(this.toolStripButtonTaoBao_Click);
            // 
            // toolStripButtonPaiPai
            // 
            this.toolStripButtonPaiPai.Image = GardeLin.Client.Properties.Resources.ToolBarForPaiPai;
            this.toolStripButtonPaiPai.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPaiPai.Name = "toolStripButtonPaiPai";
            this.toolStripButtonPaiPai.Size = new System.Drawing.Size(108, 27);
            this.toolStripButtonPaiPai.Text = "拍拍监控";
            this.toolStripButtonPaiPai.Click += new System.EventHandler(this.toolStripButtonPaiPai_Click);
            // 
            // toolStripButtonYouA
            // 
            this.toolStripButtonYouA.Image = GardeLin.Client.Properties.Resources.ToolBarForYouA;
            this.toolStripButtonYouA.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonYouA.Name = "toolStripButtonYouA";
            this.toolStripButtonYouA.Size = new System.Drawing.Size(108, 27);
            this.toolStripButtonYouA.Text = "有啊监控";
            this.toolStripButtonYouA.Click += new System.EventHandler(this.toolStripButtonYouA_Click);
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Size = new System.Drawing.Size(60, 27);
            this.toolStripButton10.Text = "店铺设置";
            this.toolStripButton10.Click += new System.EventHandler(this.toolStripButton10_Click);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(60, 27);
            this.toolStripButton9.Text = "卡密管理";
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
            // 
            // toolStripButtonBuyCard
            // 
            this.toolStripButtonBuyCard.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonBuyCard.Name = "toolStripButtonBuyCard";
            this.toolStripButtonBuyCard.Size = new System.Drawing.Size(60, 27);
            this.toolStripButtonBuyCard.Text = "购买卡密";
            this.toolStripButtonBuyCard.Click += new System.EventHandler(this.toolStripButtonBuyCard_Click);
            // 
            // toolStripButtonTopUP
            // 
            this.toolStripButtonTopUP.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonTopUP.Name = "toolStripButtonTopUP";
            this.toolStripButtonTopUP.Size = new System.Drawing.Size(60, 27);
            this.toolStripButtonTopUP.Text = "平台加款";
            this.toolStripButtonTopUP.Click += new System.EventHandler(this.toolStripButtonTopUP_Click);
            // 
            // toolStripButton13
            // 
            this.toolStripButton13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton13.Name = "toolStripButton13";
            this.toolStripButton13.Size = new System.Drawing.Size(60, 27);
            this.toolStripButton13.Text = "财务查询";
            this.toolStripButton13.Click += new System.EventHandler(this.toolStripButton13_Click);
            // 
            // toolStripButtonBuySoft
            // 
            this.toolStripButtonBuySoft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonBuySoft.Name = "toolStripButtonBuySoft";
            this.toolStripButtonBuySoft.Size = new System.Drawing.Size(60, 27);
            this.toolStripButtonBuySoft.Text = "购买软件";
            this.toolStripButtonBuySoft.Click += new System.EventHandler(this.toolStripButtonBuySoft_Click);
            // 
            // toolStripButtonBindTaobao
            // 
            this.toolStripButtonBindTaobao.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonBindTaobao.Name = "toolStripButtonBindTaobao";
            this.toolStripButtonBindTaobao.Size = new System.Drawing.Size(60, 27);
            this.toolStripButtonBindTaobao.Text = "绑定淘宝";
            this.toolStripButtonBindTaobao.Visible = false;
            // 
            // toolStripButtonBindPaiPai
            // 
            this.toolStripButtonBindPaiPai.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonBindPaiPai.Name = "toolStripButtonBindPaiPai";
            this.toolStripButtonBindPaiPai.Size = new System.Drawing.Size(60, 27);
            this.toolStripButtonBindPaiPai.Text = "绑定拍拍";
            this.toolStripButtonBindPaiPai.Visible = false;
            // 
            // toolStripButtonBindALi
            // 
            this.toolStripButtonBindALi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonBindALi.Name = "toolStripButtonBindALi";
            this.toolStripButtonBindALi.Size = new System.Drawing.Size(60, 27);
            this.toolStripButtonBindALi.Text = "绑定有啊";
            this.toolStripButtonBindALi.Visible = false;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(204, 27);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Visible = false;
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(204, 27);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Visible = false;
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(204, 27);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.Visible = false;
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(204, 27);
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton4.Visible = false;
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(204, 27);
            this.toolStripButton5.Text = "toolStripButton5";
            this.toolStripButton5.Visible = false;
            // 
            // pictureBoxToolBar
            // 
            this.pictureBoxToolBar.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBoxToolBar.Location = new System.Drawing.Point(800, 0);
            this.pictureBoxToolBar.Name = "pictureBoxToolBar";
            this.pictureBoxToolBar.Size = new System.Drawing.Size(200, 32);
            this.pictureBoxToolBar.TabIndex = 3;
            this.pictureBoxToolBar.TabStop = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelLoginTime,
            this.toolStripStatusLabelRunTime});
            this.statusStrip1.Location = new System.Drawing.Point(0, 678);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1000, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabelLoginTime
            // 
            this.toolStripStatusLabelLoginTime.Name = "toolStripStatusLabelLoginTime";
            this.toolStripStatusLabelLoginTime.Size = new System.Drawing.Size(220, 17);
            this.toolStripStatusLabelLoginTime.Text = "欢迎使用令狐充自动充值系统";
            this.toolStripStatusLabelLoginTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabelRunTime
            // 
            this.toolStripStatusLabelRunTime.Name = "toolStripStatusLabelRunTime";
            this.toolStripStatusLabelRunTime.Size = new System.Drawing.Size(400, 17);
            this.toolStripStatusLabelRunTime.Text = "运行时长：0时0分0秒";
            this.toolStripStatusLabelRunTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelBody
            // 
            this.panelBody.Controls.Add(this.tableLayoutPanel1);
            this.panelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBody.Location = new System.Drawing.Point(0, 57);
            this.panelBody.Margin = new System.Windows.Forms.Padding(0);
            this.panelBody.Name = "panelBody";
            this.panelBody.Size = new System.Drawing.Size(1000, 621);
            this.panelBody.TabIndex = 4;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1000, 621);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.groupBoxStatus, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.panel3, 0, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 58F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 42F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(300, 621);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // groupBoxStatus
            // 
            this.groupBoxStatus.Controls.Add(this.labelUserType);
            this.groupBoxStatus.Controls.Add(this.linkLabelUserType);
            this.groupBoxStatus.Controls.Add(this.linkLabelSoftUpgrade);
            this.groupBoxStatus.Controls.Add(this.panel2);
            this.groupBoxStatus.Controls.Add(this.labelPlatFormBalance);
            this.groupBoxStatus.Controls.Add(this.labelPlatformBalanceValue);
            this.groupBoxStatus.Controls.Add(this.linkLabelRefresh);
            this.groupBoxStatus.Controls.Add(this.label5);
            this.groupBoxStatus.Controls.Add(this.labelBakBalanceForOrder);
            this.groupBoxStatus.Controls.Add(this.labelBalance);
            this.groupBoxStatus.Controls.Add(this.labelBalanceValue);
            this.groupBoxStatus.Controls.Add(this.labelPay);
            this.groupBoxStatus.Controls.Add(this.labelPayValue);
            this.groupBoxStatus.Controls.Add(this.label2);
            this.groupBoxStatus.Controls.Add(this.labelPlatformIntegral);
            this.groupBoxStatus.Controls.Add(this.linkLabel1);
            this.groupBoxStatus.Controls.Add(this.label6);
            this.groupBoxStatus.Controls.Add(this.labelSpreadUseQTY);
            this.groupBoxStatus.Controls.Add(this.linkLabelCopySpreadURL);
            this.groupBoxStatus.Controls.Add(this.labelAuditTaobao);
            this.groupBoxStatus.Controls.Add(this.linkLabelAuditTaobao);
            this.groupBoxStatus.Controls.Add(this.labelPaiPai);
            this.groupBoxStatus.Controls.Add(this.linkLabelPaiPai);
            this.groupBoxStatus.Controls.Add(this.labelYouA);
            this.groupBoxStatus.Controls.Add(this.linkLabelYouA);
            this.groupBoxStatus.Controls.Add(this.buttonGoCS);
            this.groupBoxStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxStatus.Location = new System.Drawing.Point(3, 3);
            this.groupBoxStatus.Name = "groupBoxStatus";
            this.groupBoxStatus.Size = new System.Drawing.Size(284, 312);
            this.groupBoxStatus.TabIndex = 43;
            this.groupBoxStatus.TabStop = false;
            this.groupBoxStatus.Text = "账户信息";
            // 
            // labelUserType
            // 
            this.labelUserType.AutoSize = true;
            this.labelUserType.Location = new System.Drawing.Point(10, 22);
            this.labelUserType.Name = "labelUserType";
            this.labelUserType.Size = new System.Drawing.Size(68, 12);
            this.labelUserType.TabIndex = 7;
            this.labelUserType.Text = "用户类型：";
            // 
            // linkLabelUserType
            // 
            this.linkLabelUserType.AutoSize = true;
            this.linkLabelUserType.Location = new System.Drawing.Point(82, 22);
            this.linkLabelUserType.Name = "linkLabelUserType";
            this.linkLabelUserType.Size = new System.Drawing.Size(68, 12);
            this.linkLabelUserType.TabIndex = 8;
            this.linkLabelUserType.TabStop = true;
            this.linkLabelUserType.Text = "试用版用户";
            this.linkLabelUserType.Click += new System.EventHandler(this.linkLabelUserType_Click);
            // 
            // linkLabelSoftUpgrade
            // 
            this.linkLabelSoftUpgrade.AutoSize = true;
            this.linkLabelSoftUpgrade.Location = new System.Drawing.Point(190, 22);
            this.linkLabelSoftUpgrade.Name = "linkLabelSoftUpgrade";
            this.linkLabelSoftUpgrade.Size = new System.Drawing.Size(56, 12);
            this.linkLabelSoftUpgrade.TabIndex = 9;
            this.linkLabelSoftUpgrade.TabStop = true;
            this.linkLabelSoftUpgrade.Text = "软件升级";
            this.linkLabelSoftUpgrade.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelSoftUpgrade_LinkClicked);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.pictureBoxLevel1);
            this.panel2.Controls.Add(this.pictureBoxLevel2);
            this.panel2.Controls.Add(this.pictureBoxLevel3);
            this.panel2.Controls.Add(this.pictureBoxLevel4);
            this.panel2.Controls.Add(this.pictureBoxLevel5);
            this.panel2.Controls.Add(this.pictureBoxLevel6);
            this.panel2.Controls.Add(this.pictureBoxLevel7);
            this.panel2.Controls.Add(this.pictureBoxLevel8);
            this.panel2.Controls.Add(this.pictureBoxLevel9);
            this.panel2.Location = new System.Drawing.Point(10, 44);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(270, 20);
            this.panel2.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 12);
            this.label1.TabIndex = 11;
            this.label1.Text = "用户等级：";
            // 
            // pictureBoxLevel1
            // 
            this.pictureBoxLevel1.Location = new System.Drawing.Point(72, 1);
            this.pictureBoxLevel1.Name = "pictureBoxLevel1";
            this.pictureBoxLevel1.Size = new System.Drawing.Size(18, 18);
            this.pictureBoxLevel1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxLevel1.TabIndex = 12;
            this.pictureBoxLevel1.TabStop = false;
            // 
            // pictureBoxLevel2
            // 
            this.pictureBoxLevel2.Location = new System.Drawing.Point(92, 1);
            this.pictureBoxLevel2.Name = "pictureBoxLevel2";
            this.pictureBoxLevel2.Size = new System.Drawing.Size(18, 18);
            this.pictureBoxLevel2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxLevel2.TabIndex = 13;
            this.pictureBoxLevel2.TabStop = false;
            // 
            // pictureBoxLevel3
            // 
            this.pictureBoxLevel3.Location = new System.Drawing.Point(112, 1);
            this.pictureBoxLevel3.Name = "pictureBoxLevel3";
            this.pictureBoxLevel3.Size = new System.Drawing.Size(18, 18);
            this.pictureBoxLevel3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxLevel3.TabIndex = 14;
            this.pictureBoxLevel3.TabStop = false;
            // 
            // pictureBoxLevel4
            // 
            this.pictureBoxLevel4.Location = new System.Drawing.Point(132, 1);
            this.pictureBoxLevel4.Name = "pictureBoxLevel4";
            this.pictureBoxLevel4.Size = new System.Drawing.Size(18, 18);
            this.pictureBoxLevel4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxLevel4.TabIndex = 15;
            this.pictureBoxLevel4.TabStop = false;
            // 
            // pictureBoxLevel5
            // 
            this.pictureBoxLevel5.Location = new System.Drawing.Point(152, 1);
            this.pictureBoxLevel5.Name = "pictureBoxLevel5";
            this.pictureBoxLevel5.Size = new System.Drawing.Size(18, 18);
            this.pictureBoxLevel5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxLevel5.TabIndex = 16;
            this.pictureBoxLevel5.TabStop = false;
            // 
            // pictureBoxLevel6
            // 
            this.pictureBoxLevel6.Location = new System.Drawing.Point(172, 1);
            this.pictureBoxLevel6.Name = "pictureBoxLevel6";
            this.pictureBoxLevel6.Size = new System.Drawing.Size(18, 18);
            this.pictureBoxLevel6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxLevel6.TabIndex = 17;
            this.pictureBoxLevel6.TabStop = false;
            // 
            // pictureBoxLevel7
            // 
            this.pictureBoxLevel7.Location = new System.Drawing.Point(192, 1);
            this.pictureBoxLevel7.Name = "pictureBoxLevel7";
            this.pictureBoxLevel7.Size = new System.Drawing.Size(18, 18);
            this.pictureBoxLevel7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxLevel7.TabIndex = 18;
            this.pictureBoxLevel7.TabStop = false;
            // 
            // pictureBoxLevel8
            // 
            this.pictureBoxLevel8.Location = new System.Drawing.Point(212, 1);
            this.pictureBoxLevel8.Name = "pictureBoxLevel8";
            this.pictureBoxLevel8.Size = new System.Drawing.Size(18, 18);
            this.pictureBoxLevel8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxLevel8.TabIndex = 19;
            this.pictureBoxLevel8.TabStop = false;
            // 
            // pictureBoxLevel9
            // 
            this.pictureBoxLevel9.Location = new System.Drawing.Point(232, 1);
            this.pictureBoxLevel9.Name = "pictureBoxLevel9";
            this.pictureBoxLevel9.Size = new System.Drawing.Size(18, 18);
            this.pictureBoxLevel9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxLevel9.TabIndex = 20;
            this.pictureBoxLevel9.TabStop = false;
            // 
            // labelPlatFormBalance
            // 
            this.labelPlatFormBalance.AutoSize = true;
            this.labelPlatFormBalance.Location = new System.Drawing.Point(10, 70);
            this.labelPlatFormBalance.Name = "labelPlatFormBalance";
            this.labelPlatFormBalance.Size = new System.Drawing.Size(68, 12);
            this.labelPlatFormBalance.TabIndex = 21;
            this.labelPlatFormBalance.Text = "平台余额：";
            // 
            // labelPlatformBalanceValue
            // 
            this.labelPlatformBalanceValue.AutoSize = true;
            this.labelPlatformBalanceValue.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold);
            this.labelPlatformBalanceValue.ForeColor = System.Drawing.Color.Red;
            this.labelPlatformBalanceValue.Location = new System.Drawing.Point(82, 70);
            this.labelPlatformBalanceValue.Name = "labelPlatformBalanceValue";
            this.labelPlatformBalanceValue.Size = new System.Drawing.Size(56, 12);
            this.labelPlatformBalanceValue.TabIndex = 22;
            this.labelPlatformBalanceValue.Text = "0.00";
            // 
            // linkLabelRefresh
            // 
            this.linkLabelRefresh.AutoSize = true;
            this.linkLabelRefresh.Location = new System.Drawing.Point(190, 70);
            this.linkLabelRefresh.Name = "linkLabelRefresh";
            this.linkLabelRefresh.Size = new System.Drawing.Size(32, 12);
            this.linkLabelRefresh.TabIndex = 23;
            this.linkLabelRefresh.TabStop = true;
            this.linkLabelRefresh.Text = "刷新";
            this.linkLabelRefresh.Click += new System.EventHandler(this.linkLabelRefresh_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 92);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 12);
            this.label5.TabIndex = 24;
            this.label5.Text = "订单预扣：";
            // 
            // labelBakBalanceForOrder
            // 
            this.labelBakBalanceForOrder.AutoSize = true;
            this.labelBakBalanceForOrder.Location = new System.Drawing.Point(82, 92);
            this.labelBakBalanceForOrder.Name = "labelBakBalanceForOrder";
            this.labelBakBalanceForOrder.Size = new System.Drawing.Size(20, 12);
            this.labelBakBalanceForOrder.TabIndex = 25;
            this.labelBakBalanceForOrder.Text = "0";
            // 
            // labelBalance
            // 
            this.labelBalance.AutoSize = true;
            this.labelBalance.Location = new System.Drawing.Point(10, 114);
            this.labelBalance.Name = "labelBalance";
            this.labelBalance.Size = new System.Drawing.Size(68, 12);
            this.labelBalance.TabIndex = 26;
            this.labelBalance.Text = "累计收入：";
            // 
            // labelBalanceValue
            // 
            this.labelBalanceValue.AutoSize = true;
            this.labelBalanceValue.Location = new System.Drawing.Point(82, 114);
            this.labelBalanceValue.Name = "labelBalanceValue";
            this.labelBalanceValue.Size = new System.Drawing.Size(20, 12);
            this.labelBalanceValue.TabIndex = 27;
            this.labelBalanceValue.Text = "0";
            // 
            // labelPay
            // 
            this.labelPay.AutoSize = true;
            this.labelPay.Location = new System.Drawing.Point(10, 136);
            this.labelPay.Name = "labelPay";
            this.labelPay.Size = new System.Drawing.Size(68, 12);
            this.labelPay.TabIndex = 28;
            this.labelPay.Text = "累计支出：";
            // 
            // labelPayValue
            // 
            this.labelPayValue.AutoSize = true;
            this.labelPayValue.Location = new System.Drawing.Point(82, 136);
            this.labelPayValue.Name = "labelPayValue";
            this.labelPayValue.Size = new System.Drawing.Size(20, 12);
            this.labelPayValue.TabIndex = 29;
            this.labelPayValue.Text = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 158);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 12);
            this.label2.TabIndex = 30;
            this.label2.Text = "平台积分：";
            // 
            // labelPlatformIntegral
            // 
            this.labelPlatformIntegral.AutoSize = true;
            this.labelPlatformIntegral.Location = new System.Drawing.Point(82, 158);
            this.labelPlatformIntegral.Name = "labelPlatformIntegral";
            this.labelPlatformIntegral.Size = new System.Drawing.Size(32, 12);
            this.labelPlatformIntegral.TabIndex = 31;
            this.labelPlatformIntegral.Text = "0分";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(190, 158);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(56, 12);
            this.linkLabel1.TabIndex = 32;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "积分回馈";
            this.linkLabel1.Click += new System.EventHandler(this.linkLabel1_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 180);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 12);
            this.label6.TabIndex = 33;
            this.label6.Text = "推广会员：";
            // 
            // labelSpreadUseQTY
            // 
            this.labelSpreadUseQTY.AutoSize = true;
            this.labelSpreadUseQTY.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelSpreadUseQTY.ForeColor = System.Drawing.Color.Blue;
            this.labelSpreadUseQTY.Location = new System.Drawing.Point(82, 180);
            this.labelSpreadUseQTY.Name = "labelSpreadUseQTY";
            this.labelSpreadUseQTY.Size = new System.Drawing.Size(20, 12);
            this.labelSpreadUseQTY.TabIndex = 34;
            this.labelSpreadUseQTY.Text = "0";
            this.labelSpreadUseQTY.Click += new System.EventHandler(this.labelSpreadUseQTY_Click);
            // 
            // linkLabelCopySpreadURL
            // 
            this.linkLabelCopySpreadURL.AutoSize = true;
            this.linkLabelCopySpreadURL.Location = new System.Drawing.Point(190, 180);
            this.linkLabelCopySpreadURL.Name = "linkLabelCopySpreadURL";
            this.linkLabelCopySpreadURL.Size = new System.Drawing.Size(80, 12);
            this.linkLabelCopySpreadURL.TabIndex = 35;
            this.linkLabelCopySpreadURL.TabStop = true;
            this.linkLabelCopySpreadURL.Text = "复制推广网址";
            this.linkLabelCopySpreadURL.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelCopySpreadURL_LinkClicked);
            // 
            // labelAuditTaobao
            // 
            this.labelAuditTaobao.AutoSize = true;
            this.labelAuditTaobao.Location = new System.Drawing.Point(10, 202);
            this.labelAuditTaobao.Name = "labelAuditTaobao";
            this.labelAuditTaobao.Size = new System.Drawing.Size(68, 12);
            this.labelAuditTaobao.TabIndex = 36;
            this.labelAuditTaobao.Text = "淘宝店铺：";
            // 
            // linkLabelAuditTaobao
            // 
            this.linkLabelAuditTaobao.AutoSize = true;
            this.linkLabelAuditTaobao.Location = new System.Drawing.Point(82, 202);
            this.linkLabelAuditTaobao.Name = "linkLabelAuditTaobao";
            this.linkLabelAuditTaobao.Size = new System.Drawing.Size(44, 12);
            this.linkLabelAuditTaobao.TabIndex = 37;
            this.linkLabelAuditTaobao.TabStop = true;
            this.linkLabelAuditTaobao.Text = "未绑定";
            this.linkLabelAuditTaobao.Click += new System.EventHandler(this.linkLabelAuditTaobao_Click);
            // 
            // labelPaiPai
            // 
            this.labelPaiPai.AutoSize = true;
            this.labelPaiPai.Location = new System.Drawing.Point(10, 224);
            this.labelPaiPai.Name = "labelPaiPai";
            this.labelPaiPai.Size = new System.Drawing.Size(68, 12);
            this.labelPaiPai.TabIndex = 38;
            this.labelPaiPai.Text = "拍拍店铺：";
            // 
            // linkLabelPaiPai
            // 
            this.linkLabelPaiPai.AutoSize = true;
            this.linkLabelPaiPai.Location = new System.Drawing.Point(82, 224);
            this.linkLabelPaiPai.Name = "linkLabelPaiPai";
            this.linkLabelPaiPai.Size = new System.Drawing.Size(44, 12);
            this.linkLabelPaiPai.TabIndex = 39;
            this.linkLabelPaiPai.TabStop = true;
            this.linkLabelPaiPai.Text = "未绑定";
            this.linkLabelPaiPai.Click += new System.EventHandler(this.linkLabelPaiPai_Click);
            // 
            // labelYouA
            // 
            this.labelYouA.AutoSize = true;
            this.labelYouA.Location = new System.Drawing.Point(10, 246);
            this.labelYouA.Name = "labelYouA";
            this.labelYouA.Size = new System.Drawing.Size(68, 12);
            this.labelYouA.TabIndex = 40;
            this.labelYouA.Text = "有啊店铺：";
            // 
            // linkLabelYouA
            // 
            this.linkLabelYouA.AutoSize = true;
            this.linkLabelYouA.Location = new System.Drawing.Point(82, 246);
            this.linkLabelYouA.Name = "linkLabelYouA";
            this.linkLabelYouA.Size = new System.Drawing.Size(44, 12);
            this.linkLabelYouA.TabIndex = 41;
            this.linkLabelYouA.TabStop = true;
            this.linkLabelYouA.Text = "未绑定";
            this.linkLabelYouA.Click += new System.EventHandler(this.linkLabelYouA_Click);
            // 
            // buttonGoCS
            // 
            this.buttonGoCS.Location = new System.Drawing.Point(10, 272);
            this.buttonGoCS.Name = "buttonGoCS";
            this.buttonGoCS.Size = new System.Drawing.Size(90, 26);
            this.buttonGoCS.TabIndex = 42;
            this.buttonGoCS.Text = "客服留言";
            this.buttonGoCS.UseVisualStyleBackColor = true;
            this.buttonGoCS.Click += new System.EventHandler(this.buttonGoCS_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.Controls.Add(this.linkLabelForMoreNotice);
            this.panel1.Controls.Add(this.labelNotice);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 318);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(290, 24);
            this.panel1.TabIndex = 44;
            // 
            // linkLabelForMoreNotice
            // 
            this.linkLabelForMoreNotice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelForMoreNotice.AutoSize = true;
            this.linkLabelForMoreNotice.Location = new System.Drawing.Point(216, 6);
            this.linkLabelForMoreNotice.Name = "linkLabelForMoreNotice";
            this.linkLabelForMoreNotice.Size = new System.Drawing.Size(80, 12);
            this.linkLabelForMoreNotice.TabIndex = 45;
            this.linkLabelForMoreNotice.TabStop = true;
            this.linkLabelForMoreNotice.Text = "更多公告>>";
            this.linkLabelForMoreNotice.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelForMoreNotice_LinkClicked);
            // 
            // labelNotice
            // 
            this.labelNotice.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelNotice.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold);
            this.labelNotice.Location = new System.Drawing.Point(0, 0);
            this.labelNotice.Name = "labelNotice";
            this.labelNotice.Size = new System.Drawing.Size(120, 24);
            this.labelNotice.TabIndex = 46;
            this.labelNotice.Text = "  最新公告";
            this.labelNotice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.richTextBoxNotice);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 342);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(3);
            this.panel3.Size = new System.Drawing.Size(290, 279);
            this.panel3.TabIndex = 47;
            // 
            // richTextBoxNotice
            // 
            this.richTextBoxNotice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.richTextBoxNotice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxNotice.Location = new System.Drawing.Point(3, 3);
            this.richTextBoxNotice.Name = "richTextBoxNotice";
            this.richTextBoxNotice.ReadOnly = true;
            this.richTextBoxNotice.Size = new System.Drawing.Size(284, 273);
            this.richTextBoxNotice.TabIndex = 0;
            this.richTextBoxNotice.Text = "";
            this.richTextBoxNotice.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.richTextBoxNotice_LinkClicked);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.groupBoxMobileChongZhi, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.tabControlBody, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(300, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 28F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 72F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(700, 621);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // groupBoxMobileChongZhi
            // 
            this.groupBoxMobileChongZhi.Controls.Add(this.labelBusiness);
            this.groupBoxMobileChongZhi.Controls.Add(this.comboBoxBusiness);
            this.groupBoxMobileChongZhi.Controls.Add(this.label3);
            this.groupBoxMobileChongZhi.Controls.Add(this.comboBoxBusinessChannel);
            this.groupBoxMobileChongZhi.Controls.Add(this.labelBusinessTypeAndValue);
            this.groupBoxMobileChongZhi.Controls.Add(this.comboBoxBusinessTypeValue);
            this.groupBoxMobileChongZhi.Controls.Add(this.labelNumber);
            this.groupBoxMobileChongZhi.Controls.Add(this.comboBoxNumber);
            this.groupBoxMobileChongZhi.Controls.Add(this.buttonAddPhone);
            this.groupBoxMobileChongZhi.Controls.Add(this.labelNumberLocationDisplay);
            this.groupBoxMobileChongZhi.Controls.Add(this.labelNumber2);
            this.groupBoxMobileChongZhi.Controls.Add(this.comboBoxGameArea);
            this.groupBoxMobileChongZhi.Controls.Add(this.labelBusinessTypeQTY);
            this.groupBoxMobileChongZhi.Controls.Add(this.comboBoxBusinessTypeQTY);
            this.groupBoxMobileChongZhi.Controls.Add(this.labelBusinessTypeValueUnit);
            this.groupBoxMobileChongZhi.Controls.Add(this.labelBusinessTypeValueStatus);
            this.groupBoxMobileChongZhi.Controls.Add(this.labelChongZhiDisplayPrice);
            this.groupBoxMobileChongZhi.Controls.Add(this.buttonChongzhi);
            this.groupBoxMobileChongZhi.Controls.Add(this.label7);
            this.groupBoxMobileChongZhi.Controls.Add(this.linkLabeldoMore);
            this.groupBoxMobileChongZhi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxMobileChongZhi.Location = new System.Drawing.Point(293, 3);
            this.groupBoxMobileChongZhi.Name = "groupBoxMobileChongZhi";
            this.groupBoxMobileChongZhi.Size = new System.Drawing.Size(704, 150);
            this.groupBoxMobileChongZhi.TabIndex = 69;
            this.groupBoxMobileChongZhi.TabStop = false;
            this.groupBoxMobileChongZhi.Text = "手工充值";
            // 
            // labelBusiness
            // 
            this.labelBusiness.AutoSize = true;
            this.labelBusiness.Location = new System.Drawing.Point(10, 26);
            this.labelBusiness.Name = "labelBusiness";
            this.labelBusiness.Size = new System.Drawing.Size(68, 12);
            this.labelBusiness.TabIndex = 49;
            this.labelBusiness.Text = "充值业务：";
            // 
            // comboBoxBusiness
            // 
            this.comboBoxBusiness.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBusiness.FormattingEnabled = true;
            this.comboBoxBusiness.Location = new System.Drawing.Point(100, 22);
            this.comboBoxBusiness.Name = "comboBoxBusiness";
            this.comboBoxBusiness.Size = new System.Drawing.Size(130, 20);
            this.comboBoxBusiness.TabIndex = 50;
            this.comboBoxBusiness.SelectedIndexChanged += new System.EventHandler(this.comboBoxBusiness_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(245, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 12);
            this.label3.TabIndex = 51;
            this.label3.Text = "充值渠道：";
            // 
            // comboBoxBusinessChannel
            // 
            this.comboBoxBusinessChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBusinessChannel.FormattingEnabled = true;
            this.comboBoxBusinessChannel.Location = new System.Drawing.Point(315, 22);
            this.comboBoxBusinessChannel.Name = "comboBoxBusinessChannel";
            this.comboBoxBusinessChannel.Size = new System.Drawing.Size(130, 20);
            this.comboBoxBusinessChannel.TabIndex = 52;
            this.comboBoxBusinessChannel.SelectedIndexChanged += new System.EventHandler(this.comboBoxBusinessChannel_SelectedIndexChanged);
            // 
            // labelBusinessTypeAndValue
            // 
            this.labelBusinessTypeAndValue.AutoSize = true;
            this.labelBusinessTypeAndValue.Location = new System.Drawing.Point(460, 26);
            this.labelBusinessTypeAndValue.Name = "labelBusinessTypeAndValue";
            this.labelBusinessTypeAndValue.Size = new System.Drawing.Size(68, 12);
            this.labelBusinessTypeAndValue.TabIndex = 53;
            this.labelBusinessTypeAndValue.Text = "充值面值：";
            // 
            // comboBoxBusinessTypeValue
            // 
            this.comboBoxBusinessTypeValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBusinessTypeValue.FormattingEnabled = true;
            this.comboBoxBusinessTypeValue.Location = new System.Drawing.Point(530, 22);
            this.comboBoxBusinessTypeValue.Name = "comboBoxBusinessTypeValue";
            this.comboBoxBusinessTypeValue.Size = new System.Drawing.Size(150, 20);
            this.comboBoxBusinessTypeValue.TabIndex = 54;
            this.comboBoxBusinessTypeValue.SelectedIndexChanged += new System.EventHandler(this.comboBoxBusinessTypeValue_SelectedIndexChanged);
            this.comboBoxBusinessTypeValue.MouseHover += new System.EventHandler(this.comboBoxBusinessTypeValue_MouseHover);
            // 
            // labelNumber
            // 
            this.labelNumber.AutoSize = true;
            this.labelNumber.Location = new System.Drawing.Point(10, 56);
            this.labelNumber.Name = "labelNumber";
            this.labelNumber.Size = new System.Drawing.Size(68, 12);
            this.labelNumber.TabIndex = 55;
            this.labelNumber.Text = "充值号码：";
            // 
            // comboBoxNumber
            // 
            this.comboBoxNumber.FormattingEnabled = true;
            this.comboBoxNumber.Location = new System.Drawing.Point(100, 52);
            this.comboBoxNumber.Name = "comboBoxNumber";
            this.comboBoxNumber.Size = new System.Drawing.Size(130, 20);
            this.comboBoxNumber.TabIndex = 56;
            this.comboBoxNumber.TextChanged += new System.EventHandler(this.comboBoxNumber_TextChanged);
            this.comboBoxNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBoxNumber_KeyPress);
            this.comboBoxNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.comboBoxNumber_KeyUp);
            // 
            // buttonAddPhone
            // 
            this.buttonAddPhone.Location = new System.Drawing.Point(233, 51);
            this.buttonAddPhone.Name = "buttonAddPhone";
            this.buttonAddPhone.Size = new System.Drawing.Size(60, 23);
            this.buttonAddPhone.TabIndex = 57;
            this.buttonAddPhone.Text = "号码簿";
            this.buttonAddPhone.UseVisualStyleBackColor = true;
            this.buttonAddPhone.Click += new System.EventHandler(this.buttonAddPhone_Click);
            // 
            // labelNumberLocationDisplay
            // 
            this.labelNumberLocationDisplay.AutoSize = true;
            this.labelNumberLocationDisplay.ForeColor = System.Drawing.Color.Blue;
            this.labelNumberLocationDisplay.Location = new System.Drawing.Point(315, 56);
            this.labelNumberLocationDisplay.Name = "labelNumberLocationDisplay";
            this.labelNumberLocationDisplay.Size = new System.Drawing.Size(104, 12);
            this.labelNumberLocationDisplay.TabIndex = 58;
            this.labelNumberLocationDisplay.Text = "显示输入号码状态";
            // 
            // labelNumber2
            // 
            this.labelNumber2.AutoSize = true;
            this.labelNumber2.Location = new System.Drawing.Point(10, 86);
            this.labelNumber2.Name = "labelNumber2";
            this.labelNumber2.Size = new System.Drawing.Size(104, 12);
            this.labelNumber2.TabIndex = 59;
            this.labelNumber2.Text = "区服(通行证)：";
            // 
            // comboBoxGameArea
            // 
            this.comboBoxGameArea.FormattingEnabled = true;
            this.comboBoxGameArea.Location = new System.Drawing.Point(100, 82);
            this.comboBoxGameArea.Name = "comboBoxGameArea";
            this.comboBoxGameArea.Size = new System.Drawing.Size(130, 20);
            this.comboBoxGameArea.TabIndex = 60;
            this.comboBoxGameArea.KeyUp += new System.Windows.Forms.KeyEventHandler(this.comboBoxGameArea_KeyUp);
            this.comboBoxGameArea.MouseHover += new System.EventHandler(this.comboBoxGameArea_MouseHover);
            this.comboBoxGameArea.MouseLeave += new System.EventHandler(this.comboBoxGameArea_MouseLeave);
            // 
            // labelBusinessTypeQTY
            // 
            this.labelBusinessTypeQTY.AutoSize = true;
            this.labelBusinessTypeQTY.Location = new System.Drawing.Point(245, 86);
            this.labelBusinessTypeQTY.Name = "labelBusinessTypeQTY";
            this.labelBusinessTypeQTY.Size = new System.Drawing.Size(68, 12);
            this.labelBusinessTypeQTY.TabIndex = 61;
            this.labelBusinessTypeQTY.Text = "充值数量：";
            // 
            // comboBoxBusinessTypeQTY
            // 
            this.comboBoxBusinessTypeQTY.FormattingEnabled = true;
            this.comboBoxBusinessTypeQTY.Location = new System.Drawing.Point(315, 82);
            this.comboBoxBusinessTypeQTY.Name = "comboBoxBusinessTypeQTY";
            this.comboBoxBusinessTypeQTY.Size = new System.Drawing.Size(80, 20);
            this.comboBoxBusinessTypeQTY.TabIndex = 62;
            this.comboBoxBusinessTypeQTY.SelectedIndexChanged += new System.EventHandler(this.comboBoxBusinessTypeQTY_SelectedIndexChanged);
            this.comboBoxBusinessTypeQTY.TextChanged += new System.EventHandler(this.comboBoxBusinessTypeQTY_TextChanged);
            // 
            // labelBusinessTypeValueUnit
            // 
            this.labelBusinessTypeValueUnit.AutoSize = true;
            this.labelBusinessTypeValueUnit.Location = new System.Drawing.Point(400, 86);
            this.labelBusinessTypeValueUnit.Name = "labelBusinessTypeValueUnit";
            this.labelBusinessTypeValueUnit.Size = new System.Drawing.Size(20, 12);
            this.labelBusinessTypeValueUnit.TabIndex = 63;
            this.labelBusinessTypeValueUnit.Text = "件";
            // 
            // labelBusinessTypeValueStatus
            // 
            this.labelBusinessTypeValueStatus.AutoSize = true;
            this.labelBusinessTypeValueStatus.ForeColor = System.Drawing.Color.Green;
            this.labelBusinessTypeValueStatus.Location = new System.Drawing.Point(460, 86);
            this.labelBusinessTypeValueStatus.Name = "labelBusinessTypeValueStatus";
            this.labelBusinessTypeValueStatus.Size = new System.Drawing.Size(56, 12);
            this.labelBusinessTypeValueStatus.TabIndex = 64;
            this.labelBusinessTypeValueStatus.Text = "库存状态";
            // 
            // labelChongZhiDisplayPrice
            // 
            this.labelChongZhiDisplayPrice.AutoSize = true;
            this.labelChongZhiDisplayPrice.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelChongZhiDisplayPrice.Font = new System.Drawing.Font("SimSun", 10.5F, System.Drawing.FontStyle.Bold);
            this.labelChongZhiDisplayPrice.ForeColor = System.Drawing.Color.Red;
            this.labelChongZhiDisplayPrice.Location = new System.Drawing.Point(10, 118);
            this.labelChongZhiDisplayPrice.Name = "labelChongZhiDisplayPrice";
            this.labelChongZhiDisplayPrice.Size = new System.Drawing.Size(104, 12);
            this.labelChongZhiDisplayPrice.TabIndex = 65;
            this.labelChongZhiDisplayPrice.Text = "价格：0.00元";
            this.labelChongZhiDisplayPrice.Click += new System.EventHandler(this.labelChongZhiDisplayPrice_Click);
            // 
            // buttonChongzhi
            // 
            this.buttonChongzhi.Location = new System.Drawing.Point(315, 112);
            this.buttonChongzhi.Name = "buttonChongzhi";
            this.buttonChongzhi.Size = new System.Drawing.Size(100, 28);
            this.buttonChongzhi.TabIndex = 66;
            this.buttonChongzhi.Text = "立即充值";
            this.buttonChongzhi.UseVisualStyleBackColor = true;
            this.buttonChongzhi.Click += new System.EventHandler(this.buttonChongzhi_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Gray;
            this.label7.Location = new System.Drawing.Point(460, 120);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(188, 12);
            this.label7.TabIndex = 67;
            this.label7.Text = "提示：单击价格可显示或隐藏进价";
            // 
            // linkLabeldoMore
            // 
            this.linkLabeldoMore.AutoSize = true;
            this.linkLabeldoMore.Location = new System.Drawing.Point(640, 120);
            this.linkLabeldoMore.Name = "linkLabeldoMore";
            this.linkLabeldoMore.Size = new System.Drawing.Size(56, 12);
            this.linkLabeldoMore.TabIndex = 68;
            this.linkLabeldoMore.TabStop = true;
            this.linkLabeldoMore.Text = "更多>>";
            this.linkLabeldoMore.Visible = false;
            // 
            // tabControlBody
            // 
            this.tabControlBody.Controls.Add(this.tabPageMobileChongZhiLog);
            this.tabControlBody.Controls.Add(this.tabPageTaoBao);
            this.tabControlBody.Controls.Add(this.tabPagePaiPai);
            this.tabControlBody.Controls.Add(this.tabPageYouA);
            this.tabControlBody.Controls.Add(this.tabPageCardAutoSend);
            this.tabControlBody.Controls.Add(this.tabPageBuyOther);
            this.tabControlBody.Controls.Add(this.tabPageHelp);
            this.tabControlBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlBody.Location = new System.Drawing.Point(293, 159);
            this.tabControlBody.Name = "tabControlBody";
            this.tabControlBody.SelectedIndex = 0;
            this.tabControlBody.Size = new System.Drawing.Size(704, 459);
            this.tabControlBody.TabIndex = 1;
            this.tabControlBody.SelectedIndexChanged += new System.EventHandler(this.tabControlBody_SelectedIndexChanged);
            // 
            // tabPageMobileChongZhiLog
            // 
            this.tabPageMobileChongZhiLog.Controls.Add(this.dataGridViewMobileChongZhiLog);
            this.tabPageMobileChongZhiLog.Location = new System.Drawing.Point(4, 22);
            this.tabPageMobileChongZhiLog.Name = "tabPageMobileChongZhiLog";
            this.tabPageMobileChongZhiLog.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMobileChongZhiLog.Size = new System.Drawing.Size(696, 433);
            this.tabPageMobileChongZhiLog.TabIndex = 0;
            this.tabPageMobileChongZhiLog.Text = "手机充值记录";
            this.tabPageMobileChongZhiLog.UseVisualStyleBackColor = true;
            // 
            // dataGridViewMobileChongZhiLog
            // 
            this.dataGridViewMobileChongZhiLog.AllowUserToAddRows = false;
            this.dataGridViewMobileChongZhiLog.AllowUserToDeleteRows = false;
            this.dataGridViewMobileChongZhiLog.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewMobileChongZhiLog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewMobileChongZhiLog.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn4,
            this.Column10,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.Column13});
            this.dataGridViewMobileChongZhiLog.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridViewMobileChongZhiLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewMobileChongZhiLog.Location = new System.Drawing.Point(3, 3);
            this.dataGridViewMobileChongZhiLog.MultiSelect = false;
            this.dataGridViewMobileChongZhiLog.Name = "dataGridViewMobileChongZhiLog";
            this.dataGridViewMobileChongZhiLog.ReadOnly = true;
            this.dataGridViewMobileChongZhiLog.RowHeadersVisible = false;
            this.dataGridViewMobileChongZhiLog.RowTemplate.Height = 21;
            this.dataGridViewMobileChongZhiLog.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewMobileChongZhiLog.Size = new System.Drawing.Size(684, 395);
            this.dataGridViewMobileChongZhiLog.TabIndex = 0;
            this.dataGridViewMobileChongZhiLog.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridViewMobileChongZhiLog_ColumnWidthChanged);
            this.dataGridViewMobileChongZhiLog.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dataGridViewMobileChongZhiLog_RowPrePaint);
            this.dataGridViewMobileChongZhiLog.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridViewMobileChongZhiLog_MouseDown);
            // 
            // tabPageTaoBao
            // 
            this.tabPageTaoBao.Controls.Add(this.dataGridViewTaoBao);
            this.tabPageTaoBao.Location = new System.Drawing.Point(4, 22);
            this.tabPageTaoBao.Name = "tabPageTaoBao";
            this.tabPageTaoBao.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTaoBao.Size = new System.Drawing.Size(696, 433);
            this.tabPageTaoBao.TabIndex = 1;
            this.tabPageTaoBao.Text = "淘宝交易";
            this.tabPageTaoBao.UseVisualStyleBackColor = true;
            // 
            // dataGridViewTaoBao
            // 
            this.dataGridViewTaoBao.AllowUserToAddRows = false;
            this.dataGridViewTaoBao.AllowUserToDeleteRows = false;
            this.dataGridViewTaoBao.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewTaoBao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewTaoBao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.OrderForShop,
            this.Column3,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column11,
            this.Column4,
            this.Column9,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn3,
            this.Column12});
            this.dataGridViewTaoBao.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridViewTaoBao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewTaoBao.Location = new System.Drawing.Point(3, 3);
            this.dataGridViewTaoBao.MultiSelect = false;
            this.dataGridViewTaoBao.Name = "dataGridViewTaoBao";
            this.dataGridViewTaoBao.ReadOnly = true;
            this.dataGridViewTaoBao.RowHeadersVisible = false;
            this.dataGridViewTaoBao.RowTemplate.Height = 21;
            this.dataGridViewTaoBao.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewTaoBao.Size = new System.Drawing.Size(684, 395);
            this.dataGridViewTaoBao.TabIndex = 0;
            this.dataGridViewTaoBao.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTaoBao_CellClick);
            this.dataGridViewTaoBao.Click += new System.EventHandler(this.dataGridViewTaoBao_Click);
            this.dataGridViewTaoBao.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridViewTaoBao_ColumnWidthChanged);
            this.dataGridViewTaoBao.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dataGridViewTaoBao_RowPrePaint);
            this.dataGridViewTaoBao.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridViewTaoBao_MouseDown);
            // 
            // tabPagePaiPai
            // 
            this.tabPagePaiPai.Controls.Add(this.dataGridViewPaiPai);
            this.tabPagePaiPai.Location = new System.Drawing.Point(4, 22);
            this.tabPagePaiPai.Name = "tabPagePaiPai";
            this.tabPagePaiPai.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePaiPai.Size = new System.Drawing.Size(696, 433);
            this.tabPagePaiPai.TabIndex = 2;
            this.tabPagePaiPai.Text = "拍拍交易";
            this.tabPagePaiPai.UseVisualStyleBackColor = true;
            // 
            // dataGridViewPaiPai
            // 
            this.dataGridViewPaiPai.AllowUserToAddRows = false;
            this.dataGridViewPaiPai.AllowUserToDeleteRows = false;
            this.dataGridViewPaiPai.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewPaiPai.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewPaiPai.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn38,
            this.dataGridViewTextBoxColumn19,
            this.dataGridViewTextBoxColumn20,
            this.Column17,
            this.Column18,
            this.Column19,
            this.dataGridViewTextBoxColumn21,
            this.dataGridViewTextBoxColumn22,
            this.dataGridViewTextBoxColumn24,
            this.dataGridViewTextBoxColumn25,
            this.dataGridViewTextBoxColumn26,
            this.Column20,
            this.Column21,
            this.dataGridViewTextBoxColumn27});
            this.dataGridViewPaiPai.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridViewPaiPai.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewPaiPai.Location = new System.Drawing.Point(3, 3);
            this.dataGridViewPaiPai.MultiSelect = false;
            this.dataGridViewPaiPai.Name = "dataGridViewPaiPai";
            this.dataGridViewPaiPai.ReadOnly = true;
            this.dataGridViewPaiPai.RowHeadersVisible = false;
            this.dataGridViewPaiPai.RowTemplate.Height = 21;
            this.dataGridViewPaiPai.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewPaiPai.Size = new System.Drawing.Size(684, 395);
            this.dataGridViewPaiPai.TabIndex = 0;
            this.dataGridViewPaiPai.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridViewPaiPai_ColumnWidthChanged);
            this.dataGridViewPaiPai.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dataGridViewPaiPai_RowPrePaint);
            this.dataGridViewPaiPai.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridViewPaiPai_MouseDown);
            // 
            // tabPageYouA
            // 
            this.tabPageYouA.Controls.Add(this.dataGridViewYouA);
            this.tabPageYouA.Location = new System.Drawing.Point(4, 22);
            this.tabPageYouA.Name = "tabPageYouA";
            this.tabPageYouA.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageYouA.Size = new System.Drawing.Size(696, 433);
            this.tabPageYouA.TabIndex = 3;
            this.tabPageYouA.Text = "有啊交易";
            this.tabPageYouA.UseVisualStyleBackColor = true;
            // 
            // dataGridViewYouA
            // 
            this.dataGridViewYouA.AllowUserToAddRows = false;
            this.dataGridViewYouA.AllowUserToDeleteRows = false;
            this.dataGridViewYouA.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewYouA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewYouA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn37,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.Column15,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn18,
            this.Column14,
            this.Column16});
            this.dataGridViewYouA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewYouA.Location = new System.Drawing.Point(3, 3);
            this.dataGridViewYouA.MultiSelect = false;
            this.dataGridViewYouA.Name = "dataGridViewYouA";
            this.dataGridViewYouA.ReadOnly = true;
            this.dataGridViewYouA.RowHeadersVisible = false;
            this.dataGridViewYouA.RowTemplate.Height = 21;
            this.dataGridViewYouA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewYouA.Size = new System.Drawing.Size(684, 395);
            this.dataGridViewYouA.TabIndex = 0;
            this.dataGridViewYouA.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridViewYouA_ColumnWidthChanged);
            this.dataGridViewYouA.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dataGridViewYouA_RowPrePaint);
            // 
            // tabPageCardAutoSend
            // 
            this.tabPageCardAutoSend.Controls.Add(this.dataGridViewCardAutoSend);
            this.tabPageCardAutoSend.Location = new System.Drawing.Point(4, 22);
            this.tabPageCardAutoSend.Name = "tabPageCardAutoSend";
            this.tabPageCardAutoSend.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCardAutoSend.Size = new System.Drawing.Size(696, 433);
            this.tabPageCardAutoSend.TabIndex = 4;
            this.tabPageCardAutoSend.Text = "卡密自动发送";
            this.tabPageCardAutoSend.UseVisualStyleBackColor = true;
            // 
            // dataGridViewCardAutoSend
            // 
            this.dataGridViewCardAutoSend.AllowUserToAddRows = false;
            this.dataGridViewCardAutoSend.AllowUserToDeleteRows = false;
            this.dataGridViewCardAutoSend.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewCardAutoSend.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewCardAutoSend.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn29,
            this.dataGridViewTextBoxColumn28,
            this.dataGridViewTextBoxColumn33,
            this.dataGridViewTextBoxColumn30,
            this.dataGridViewTextBoxColumn32,
            this.dataGridViewTextBoxColumn34,
            this.dataGridViewTextBoxColumn35,
            this.OrderNumber,
            this.dataGridViewTextBoxColumn36});
            this.dataGridViewCardAutoSend.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridViewCardAutoSend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewCardAutoSend.Location = new System.Drawing.Point(3, 3);
            this.dataGridViewCardAutoSend.MultiSelect = false;
            this.dataGridViewCardAutoSend.Name = "dataGridViewCardAutoSend";
            this.dataGridViewCardAutoSend.ReadOnly = true;
            this.dataGridViewCardAutoSend.RowHeadersVisible = false;
            this.dataGridViewCardAutoSend.RowTemplate.Height = 21;
            this.dataGridViewCardAutoSend.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewCardAutoSend.Size = new System.Drawing.Size(684, 395);
            this.dataGridViewCardAutoSend.TabIndex = 0;
            this.dataGridViewCardAutoSend.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridViewCardAutoSend_ColumnWidthChanged);
            this.dataGridViewCardAutoSend.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dataGridViewCardAutoSend_RowPrePaint);
            this.dataGridViewCardAutoSend.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridViewCardAutoSend_MouseDown);
            // 
            // tabPageBuyOther
            // 
            this.tabPageBuyOther.Controls.Add(this.labelOtherService);
            this.tabPageBuyOther.Controls.Add(this.pictureBoxOtherServiceSendMsg);
            this.tabPageBuyOther.Controls.Add(this.pictureBoxOtherServiceSendCardAndPassword);
            this.tabPageBuyOther.Controls.Add(this.pictureBoxOtherServiceOffLineDeposit);
            this.tabPageBuyOther.Controls.Add(this.pictureBoxOtherServiceNetPhone);
            this.tabPageBuyOther.Location = new System.Drawing.Point(4, 22);
            this.tabPageBuyOther.Name = "tabPageBuyOther";
            this.tabPageBuyOther.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBuyOther.Size = new System.Drawing.Size(696, 433);
            this.tabPageBuyOther.TabIndex = 5;
            this.tabPageBuyOther.Text = "增值服务";
            this.tabPageBuyOther.UseVisualStyleBackColor = true;
            // 
            // labelOtherService
            // 
            this.labelOtherService.AutoSize = true;
            this.labelOtherService.Location = new System.Drawing.Point(12, 14);
            this.labelOtherService.Name = "labelOtherService";
            this.labelOtherService.Size = new System.Drawing.Size(548, 12);
            this.labelOtherService.TabIndex = 70;
            this.labelOtherService.Text = "增值服务（鼠标移到图标上可看说明，单击使用）：短信发送、卡密生成及发送、离线托管、网络电话";
            // 
            // pictureBoxOtherServiceSendMsg
            // 
            this.pictureBoxOtherServiceSendMsg.BackColor = System.Drawing.Color.AliceBlue;
            this.pictureBoxOtherServiceSendMsg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxOtherServiceSendMsg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxOtherServiceSendMsg.Location = new System.Drawing.Point(20, 44);
            this.pictureBoxOtherServiceSendMsg.Name = "pictureBoxOtherServiceSendMsg";
            this.pictureBoxOtherServiceSendMsg.Size = new System.Drawing.Size(64, 64);
            this.pictureBoxOtherServiceSendMsg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxOtherServiceSendMsg.TabIndex = 71;
            this.pictureBoxOtherServiceSendMsg.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBoxOtherServiceSendMsg, "发送短信");
            this.pictureBoxOtherServiceSendMsg.Click += new System.EventHandler(this.pictureBoxOtherServiceSendMsg_Click);
            this.pictureBoxOtherServiceSendMsg.MouseLeave += new System.EventHandler(this.pictureBoxOtherServiceSendMsg_MouseLeave);
            this.pictureBoxOtherServiceSendMsg.MouseHover += new System.EventHandler(this.pictureBoxOtherServiceSendMsg_MouseHover);
            // 
            // pictureBoxOtherServiceSendCardAndPassword
            // 
            this.pictureBoxOtherServiceSendCardAndPassword.BackColor = System.Drawing.Color.AliceBlue;
            this.pictureBoxOtherServiceSendCardAndPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxOtherServiceSendCardAndPassword.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxOtherServiceSendCardAndPassword.Location = new System.Drawing.Point(110, 44);
            this.pictureBoxOtherServiceSendCardAndPassword.Name = "pictureBoxOtherServiceSendCardAndPassword";
            this.pictureBoxOtherServiceSendCardAndPassword.Size = new System.Drawing.Size(64, 64);
            this.pictureBoxOtherServiceSendCardAndPassword.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxOtherServiceSendCardAndPassword.TabIndex = 72;
            this.pictureBoxOtherServiceSendCardAndPassword.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBoxOtherServiceSendCardAndPassword, "卡密生成及发送");
            this.pictureBoxOtherServiceSendCardAndPassword.Click += new System.EventHandler(this.pictureBoxOtherServiceSendCardAndPassword_Click);
            this.pictureBoxOtherServiceSendCardAndPassword.MouseLeave += new System.EventHandler(this.pictureBoxOtherServiceSendCardAndPassword_MouseLeave);
            this.pictureBoxOtherServiceSendCardAndPassword.MouseHover += new System.EventHandler(this.pictureBoxOtherServiceSendCardAndPassword_MouseHover);
            // 
            // pictureBoxOtherServiceOffLineDeposit
            // 
            this.pictureBoxOtherServiceOffLineDeposit.BackColor = System.Drawing.Color.AliceBlue;
            this.pictureBoxOtherServiceOffLineDeposit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxOtherServiceOffLineDeposit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxOtherServiceOffLineDeposit.Location = new System.Drawing.Point(200, 44);
            this.pictureBoxOtherServiceOffLineDeposit.Name = "pictureBoxOtherServiceOffLineDeposit";
            this.pictureBoxOtherServiceOffLineDeposit.Size = new System.Drawing.Size(64, 64);
            this.pictureBoxOtherServiceOffLineDeposit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxOtherServiceOffLineDeposit.TabIndex = 73;
            this.pictureBoxOtherServiceOffLineDeposit.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBoxOtherServiceOffLineDeposit, "离线托管");
            this.pictureBoxOtherServiceOffLineDeposit.Click += new System.EventHandler(this.pictureBoxOtherServiceOffLineDeposit_Click);
            this.pictureBoxOtherServiceOffLineDeposit.MouseLeave += new System.EventHandler(this.pictureBoxOtherServiceOffLineDeposit_MouseLeave);
            this.pictureBoxOtherServiceOffLineDeposit.MouseHover += new System.EventHandler(this.pictureBoxOtherServiceOffLineDeposit_MouseHover);
            // 
            // pictureBoxOtherServiceNetPhone
            // 
            this.pictureBoxOtherServiceNetPhone.BackColor = System.Drawing.Color.AliceBlue;
            this.pictureBoxOtherServiceNetPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxOtherServiceNetPhone.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxOtherServiceNetPhone.Location = new System.Drawing.Point(290, 44);
            this.pictureBoxOtherServiceNetPhone.Name = "pictureBoxOtherServiceNetPhone";
            this.pictureBoxOtherServiceNetPhone.Size = new System.Drawing.Size(64, 64);
            this.pictureBoxOtherServiceNetPhone.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxOtherServiceNetPhone.TabIndex = 74;
            this.pictureBoxOtherServiceNetPhone.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBoxOtherServiceNetPhone, "网络电话");
            this.pictureBoxOtherServiceNetPhone.Click += new System.EventHandler(this.pictureBoxOtherServiceNetPhone_Click);
            this.pictureBoxOtherServiceNetPhone.MouseLeave += new System.EventHandler(this.pictureBoxOtherServiceNetPhone_MouseLeave);
            this.pictureBoxOtherServiceNetPhone.MouseHover += new System.EventHandler(this.pictureBoxOtherServiceNetPhone_MouseHover);
            // 
            // tabPageHelp
            // 
            this.tabPageHelp.Controls.Add(this.webBrowserUserHelpManual);
            this.tabPageHelp.Location = new System.Drawing.Point(4, 22);
            this.tabPageHelp.Name = "tabPageHelp";
            this.tabPageHelp.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageHelp.Size = new System.Drawing.Size(696, 433);
            this.tabPageHelp.TabIndex = 6;
            this.tabPageHelp.Text = "使用帮助";
            this.tabPageHelp.UseVisualStyleBackColor = true;
            // 
            // webBrowserUserHelpManual
            // 
            this.webBrowserUserHelpManual.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserUserHelpManual.Location = new System.Drawing.Point(3, 3);
            this.webBrowserUserHelpManual.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserUserHelpManual.Name = "webBrowserUserHelpManual";
            this.webBrowserUserHelpManual.Size = new System.Drawing.Size(690, 427);
            this.webBrowserUserHelpManual.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "Number";
            this.dataGridViewTextBoxColumn4.HeaderText = "充值号码";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 110;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "OrderNumber";
            this.dataGridViewTextBoxColumn6.HeaderText = "订单号";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 140;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "Value";
            this.dataGridViewTextBoxColumn7.HeaderText = "面值";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Width = 70;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "Amount";
            this.dataGridViewTextBoxColumn8.HeaderText = "金额";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Width = 70;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "StatusName";
            this.dataGridViewTextBoxColumn9.HeaderText = "充值状态";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Width = 100;
            // 
            // Column10
            // 
            this.Column10.DataPropertyName = "BusinessType";
            this.Column10.HeaderText = "充值业务";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.Width = 110;
            // 
            // Column13
            // 
            this.Column13.DataPropertyName = "CreateDate";
            this.Column13.HeaderText = "充值时间";
            this.Column13.Name = "Column13";
            this.Column13.ReadOnly = true;
            this.Column13.Width = 140;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "Number";
            this.Column1.HeaderText = "充值号码";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 110;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "BuyerNick";
            this.Column2.HeaderText = "买家";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 90;
            // 
            // OrderForShop
            // 
            this.OrderForShop.DataPropertyName = "OrderForShop";
            this.OrderForShop.HeaderText = "店铺订单号";
            this.OrderForShop.Name = "OrderForShop";
            this.OrderForShop.ReadOnly = true;
            this.OrderForShop.Width = 130;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "Price";
            this.Column3.HeaderText = "单价";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 60;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "Amount";
            this.Column5.HeaderText = "金额";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 60;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "Qty";
            this.Column6.HeaderText = "数量";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Width = 50;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "CreateDate";
            this.Column7.HeaderText = "下单时间";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Width = 140;
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "OrderNumber";
            this.Column8.HeaderText = "平台订单号";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.Width = 140;
            // 
            // Column11
            // 
            this.Column11.DataPropertyName = "Value";
            this.Column11.HeaderText = "面值";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            this.Column11.Width = 60;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "BusinessType";
            this.Column4.HeaderText = "充值业务";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 100;
            // 
            // Column9
            // 
            this.Column9.DataPropertyName = "StatusName";
            this.Column9.HeaderText = "状态";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.Width = 90;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Title";
            this.dataGridViewTextBoxColumn1.HeaderText = "宝贝名称";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 150;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "BuyerMessage";
            this.dataGridViewTextBoxColumn3.HeaderText = "买家留言";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 150;
            // 
            // Column12
            // 
            this.Column12.DataPropertyName = "TopUpRemark";
            this.Column12.HeaderText = "充值备注";
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            this.Column12.Width = 150;
            // 
            // dataGridViewTextBoxColumn38
            // 
            this.dataGridViewTextBoxColumn38.DataPropertyName = "Number";
            this.dataGridViewTextBoxColumn38.HeaderText = "充值号码";
            this.dataGridViewTextBoxColumn38.Name = "dataGridViewTextBoxColumn38";
            this.dataGridViewTextBoxColumn38.ReadOnly = true;
            this.dataGridViewTextBoxColumn38.Width = 110;
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.DataPropertyName = "BuyerNick";
            this.dataGridViewTextBoxColumn19.HeaderText = "买家";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.ReadOnly = true;
            this.dataGridViewTextBoxColumn19.Width = 90;
            // 
            // dataGridViewTextBoxColumn20
            // 
            this.dataGridViewTextBoxColumn20.DataPropertyName = "OrderForShop";
            this.dataGridViewTextBoxColumn20.HeaderText = "店铺订单号";
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn20.ReadOnly = true;
            this.dataGridViewTextBoxColumn20.Width = 130;
            // 
            // Column17
            // 
            this.Column17.DataPropertyName = "Price";
            this.Column17.HeaderText = "单价";
            this.Column17.Name = "Column17";
            this.Column17.ReadOnly = true;
            this.Column17.Width = 60;
            // 
            // Column18
            // 
            this.Column18.DataPropertyName = "Amount";
            this.Column18.HeaderText = "金额";
            this.Column18.Name = "Column18";
            this.Column18.ReadOnly = true;
            this.Column18.Width = 60;
            // 
            // Column19
            // 
            this.Column19.DataPropertyName = "Qty";
            this.Column19.HeaderText = "数量";
            this.Column19.Name = "Column19";
            this.Column19.ReadOnly = true;
            this.Column19.Width = 50;
            // 
            // dataGridViewTextBoxColumn21
            // 
            this.dataGridViewTextBoxColumn21.DataPropertyName = "CreateDate";
            this.dataGridViewTextBoxColumn21.HeaderText = "下单时间";
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            this.dataGridViewTextBoxColumn21.ReadOnly = true;
            this.dataGridViewTextBoxColumn21.Width = 140;
            // 
            // dataGridViewTextBoxColumn22
            // 
            this.dataGridViewTextBoxColumn22.DataPropertyName = "OrderNumber";
            this.dataGridViewTextBoxColumn22.HeaderText = "平台订单号";
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.ReadOnly = true;
            this.dataGridViewTextBoxColumn22.Width = 140;
            // 
            // dataGridViewTextBoxColumn24
            // 
            this.dataGridViewTextBoxColumn24.DataPropertyName = "Value";
            this.dataGridViewTextBoxColumn24.HeaderText = "面值";
            this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            this.dataGridViewTextBoxColumn24.ReadOnly = true;
            this.dataGridViewTextBoxColumn24.Width = 60;
            // 
            // dataGridViewTextBoxColumn25
            // 
            this.dataGridViewTextBoxColumn25.DataPropertyName = "BusinessType";
            this.dataGridViewTextBoxColumn25.HeaderText = "充值业务";
            this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            this.dataGridViewTextBoxColumn25.ReadOnly = true;
            this.dataGridViewTextBoxColumn25.Width = 100;
            // 
            // dataGridViewTextBoxColumn26
            // 
            this.dataGridViewTextBoxColumn26.DataPropertyName = "StatusName";
            this.dataGridViewTextBoxColumn26.HeaderText = "状态";
            this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
            this.dataGridViewTextBoxColumn26.ReadOnly = true;
            this.dataGridViewTextBoxColumn26.Width = 90;
            // 
            // Column20
            // 
            this.Column20.DataPropertyName = "Title";
            this.Column20.HeaderText = "宝贝名称";
            this.Column20.Name = "Column20";
            this.Column20.ReadOnly = true;
            this.Column20.Width = 150;
            // 
            // Column21
            // 
            this.Column21.DataPropertyName = "BuyerMessage";
            this.Column21.HeaderText = "买家留言";
            this.Column21.Name = "Column21";
            this.Column21.ReadOnly = true;
            this.Column21.Width = 150;
            // 
            // dataGridViewTextBoxColumn27
            // 
            this.dataGridViewTextBoxColumn27.DataPropertyName = "TopUpRemark";
            this.dataGridViewTextBoxColumn27.HeaderText = "充值备注";
            this.dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
            this.dataGridViewTextBoxColumn27.ReadOnly = true;
            this.dataGridViewTextBoxColumn27.Width = 150;
            // 
            // dataGridViewTextBoxColumn37
            // 
            this.dataGridViewTextBoxColumn37.DataPropertyName = "Number";
            this.dataGridViewTextBoxColumn37.HeaderText = "充值号码";
            this.dataGridViewTextBoxColumn37.Name = "dataGridViewTextBoxColumn37";
            this.dataGridViewTextBoxColumn37.ReadOnly = true;
            this.dataGridViewTextBoxColumn37.Width = 110;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "BuyerNick";
            this.dataGridViewTextBoxColumn10.HeaderText = "买家";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Width = 90;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "OrderForShop";
            this.dataGridViewTextBoxColumn11.HeaderText = "店铺订单号";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.Width = 130;
            // 
            // Column15
            // 
            this.Column15.DataPropertyName = "Price";
            this.Column15.HeaderText = "单价";
            this.Column15.Name = "Column15";
            this.Column15.ReadOnly = true;
            this.Column15.Width = 60;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.DataPropertyName = "Amount";
            this.dataGridViewTextBoxColumn13.HeaderText = "金额";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.Width = 60;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.DataPropertyName = "Qty";
            this.dataGridViewTextBoxColumn15.HeaderText = "数量";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            this.dataGridViewTextBoxColumn15.Width = 50;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.DataPropertyName = "CreateDate";
            this.dataGridViewTextBoxColumn16.HeaderText = "下单时间";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            this.dataGridViewTextBoxColumn16.Width = 140;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.DataPropertyName = "OrderNumber";
            this.dataGridViewTextBoxColumn17.HeaderText = "平台订单号";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            this.dataGridViewTextBoxColumn17.Width = 140;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.DataPropertyName = "Value";
            this.dataGridViewTextBoxColumn18.HeaderText = "面值";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            this.dataGridViewTextBoxColumn18.Width = 60;
            // 
            // Column14
            // 
            this.Column14.DataPropertyName = "BusinessType";
            this.Column14.HeaderText = "充值业务";
            this.Column14.Name = "Column14";
            this.Column14.ReadOnly = true;
            this.Column14.Width = 100;
            // 
            // Column16
            // 
            this.Column16.DataPropertyName = "StatusName";
            this.Column16.HeaderText = "状态";
            this.Column16.Name = "Column16";
            this.Column16.ReadOnly = true;
            this.Column16.Width = 90;
            // 
            // dataGridViewTextBoxColumn29
            // 
            this.dataGridViewTextBoxColumn29.DataPropertyName = "Number";
            this.dataGridViewTextBoxColumn29.HeaderText = "收卡账号";
            this.dataGridViewTextBoxColumn29.Name = "dataGridViewTextBoxColumn29";
            this.dataGridViewTextBoxColumn29.ReadOnly = true;
            this.dataGridViewTextBoxColumn29.Width = 110;
            // 
            // dataGridViewTextBoxColumn28
            // 
            this.dataGridViewTextBoxColumn28.DataPropertyName = "BuyerNick";
            this.dataGridViewTextBoxColumn28.HeaderText = "买家";
            this.dataGridViewTextBoxColumn28.Name = "dataGridViewTextBoxColumn28";
            this.dataGridViewTextBoxColumn28.ReadOnly = true;
            this.dataGridViewTextBoxColumn28.Width = 90;
            // 
            // dataGridViewTextBoxColumn33
            // 
            this.dataGridViewTextBoxColumn33.DataPropertyName = "OrderForShop";
            this.dataGridViewTextBoxColumn33.HeaderText = "店铺订单号";
            this.dataGridViewTextBoxColumn33.Name = "dataGridViewTextBoxColumn33";
            this.dataGridViewTextBoxColumn33.ReadOnly = true;
            this.dataGridViewTextBoxColumn33.Width = 130;
            // 
            // dataGridViewTextBoxColumn30
            // 
            this.dataGridViewTextBoxColumn30.DataPropertyName = "Price";
            this.dataGridViewTextBoxColumn30.HeaderText = "单价";
            this.dataGridViewTextBoxColumn30.Name = "dataGridViewTextBoxColumn30";
            this.dataGridViewTextBoxColumn30.ReadOnly = true;
            this.dataGridViewTextBoxColumn30.Width = 60;
            // 
            // dataGridViewTextBoxColumn32
            // 
            this.dataGridViewTextBoxColumn32.DataPropertyName = "Amount";
            this.dataGridViewTextBoxColumn32.HeaderText = "金额";
            this.dataGridViewTextBoxColumn32.Name = "dataGridViewTextBoxColumn32";
            this.dataGridViewTextBoxColumn32.ReadOnly = true;
            this.dataGridViewTextBoxColumn32.Width = 60;
            // 
            // dataGridViewTextBoxColumn34
            // 
            this.dataGridViewTextBoxColumn34.DataPropertyName = "Qty";
            this.dataGridViewTextBoxColumn34.HeaderText = "数量";
            this.dataGridViewTextBoxColumn34.Name = "dataGridViewTextBoxColumn34";
            this.dataGridViewTextBoxColumn34.ReadOnly = true;
            this.dataGridViewTextBoxColumn34.Width = 50;
            // 
            // dataGridViewTextBoxColumn35
            // 
            this.dataGridViewTextBoxColumn35.DataPropertyName = "CreateDate";
            this.dataGridViewTextBoxColumn35.HeaderText = "发送时间";
            this.dataGridViewTextBoxColumn35.Name = "dataGridViewTextBoxColumn35";
            this.dataGridViewTextBoxColumn35.ReadOnly = true;
            this.dataGridViewTextBoxColumn35.Width = 140;
            // 
            // OrderNumber
            // 
            this.OrderNumber.DataPropertyName = "OrderNumber";
            this.OrderNumber.HeaderText = "平台订单号";
            this.OrderNumber.Name = "OrderNumber";
            this.OrderNumber.ReadOnly = true;
            this.OrderNumber.Width = 140;
            // 
            // dataGridViewTextBoxColumn36
            // 
            this.dataGridViewTextBoxColumn36.DataPropertyName = "StatusName";
            this.dataGridViewTextBoxColumn36.HeaderText = "状态";
            this.dataGridViewTextBoxColumn36.Name = "dataGridViewTextBoxColumn36";
            this.dataGridViewTextBoxColumn36.ReadOnly = true;
            this.dataGridViewTextBoxColumn36.Width = 90;
            // 
            // toolStripMenuItemCopyADAccount
            // 
            this.toolStripMenuItemCopyADAccount.Name = "toolStripMenuItemCopyADAccount";
            this.toolStripMenuItemCopyADAccount.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItemCopyADAccount.Text = "复制账号";
            this.toolStripMenuItemCopyADAccount.Click += new System.EventHandler(this.toolStripMenuItemCopyADAccount_Click);
            // 
            // ToolStripMenuItemPrintPaper
            // 
            this.ToolStripMenuItemPrintPaper.Name = "ToolStripMenuItemPrintPaper";
            this.ToolStripMenuItemPrintPaper.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemPrintPaper.Text = "打印单据";
            this.ToolStripMenuItemPrintPaper.Click += new System.EventHandler(this.ToolStripMenuItemPrintPaper_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(157, 6);
            // 
            // ToolStripMenuItemDataSearch
            // 
            this.ToolStripMenuItemDataSearch.Name = "ToolStripMenuItemDataSearch";
            this.ToolStripMenuItemDataSearch.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemDataSearch.Text = "数据查询";
            this.ToolStripMenuItemDataSearch.Click += new System.EventHandler(this.ToolStripMenuItemDataSearch_Click);
            // 
            // ToolStripMenuItemDataRefresh
            // 
            this.ToolStripMenuItemDataRefresh.Name = "ToolStripMenuItemDataRefresh";
            this.ToolStripMenuItemDataRefresh.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemDataRefresh.Text = "刷新数据";
            this.ToolStripMenuItemDataRefresh.Click += new System.EventHandler(this.ToolStripMenuItemDataRefresh_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(157, 6);
            // 
            // ToolStripMenuItemCopyAllData
            // 
            this.ToolStripMenuItemCopyAllData.Name = "ToolStripMenuItemCopyAllData";
            this.ToolStripMenuItemCopyAllData.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemCopyAllData.Text = "复制整行数据";
            this.ToolStripMenuItemCopyAllData.Click += new System.EventHandler(this.ToolStripMenuItemCopyAllData_Click);
            // 
            // ToolStripMenuItemOtherOperate
            // 
            this.ToolStripMenuItemOtherOperate.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemCopyAllData});
            this.ToolStripMenuItemOtherOperate.Name = "ToolStripMenuItemOtherOperate";
            this.ToolStripMenuItemOtherOperate.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemOtherOperate.Text = "其它操作";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemCopyADAccount,
            this.ToolStripMenuItemPrintPaper,
            this.toolStripSeparator11,
            this.ToolStripMenuItemDataSearch,
            this.ToolStripMenuItemDataRefresh,
            this.toolStripSeparator12,
            this.ToolStripMenuItemOtherOperate});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(161, 126);
            // 
            // ToolStripMenuItemShowWindow
            // 
            this.ToolStripMenuItemShowWindow.Name = "ToolStripMenuItemShowWindow";
            this.ToolStripMenuItemShowWindow.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemShowWindow.Text = "显示主界面";
            this.ToolStripMenuItemShowWindow.Click += new System.EventHandler(this.ToolStripMenuItemShowWindow_Click);
            // 
            // ToolStripMenuItemForExitSystem
            // 
            this.ToolStripMenuItemForExitSystem.Name = "ToolStripMenuItemForExitSystem";
            this.ToolStripMenuItemForExitSystem.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemForExitSystem.Text = "退出系统";
            this.ToolStripMenuItemForExitSystem.Click += new System.EventHandler(this.ToolStripMenuItemForExitSystem_Click);
            // 
            // contextMenuStripForRightClick
            // 
            this.contextMenuStripForRightClick.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemShowWindow,
            this.ToolStripMenuItemForExitSystem});
            this.contextMenuStripForRightClick.Name = "contextMenuStripForRightClick";
            this.contextMenuStripForRightClick.Size = new System.Drawing.Size(161, 48);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStripForRightClick;
            this.notifyIcon1.Icon = System.Drawing.SystemIcons.Application;
            this.notifyIcon1.Text = "令狐充自动充值系统";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.Click += new System.EventHandler(this.notifyIcon1_Click);
            this.notifyIcon1.DoubleClick += new System.EventHandler(this.notifyIcon1_DoubleClick);
            this.notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseClick);
            // 
            // timerForLockMainPage
            // 
            this.timerForLockMainPage.Interval = 1000;
            this.timerForLockMainPage.Tick += new System.EventHandler(this.timerForLockMainPage_Tick);
            // 
            // timerdoOrder
            // 
            this.timerdoOrder.Interval = 30000;
            this.timerdoOrder.Tick += new System.EventHandler(this.timerdoOrder_Tick);
            // 
            // timerShopMintor
            // 
            this.timerShopMintor.Interval = 60000;
            this.timerShopMintor.Tick += new System.EventHandler(this.timerShopMintor_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.panelBody);
            this.Controls.Add(this.panelToolsBar);
            this.Controls.Add(this.panelMenu);
            this.Controls.Add(this.statusStrip1);
            this.MainMenuStrip = this.menuStripADMangement;
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(960, 680);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "令狐充自动充值系统 V2.91";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.tabPageHelp.ResumeLayout(false);
            this.tabPageHelp.PerformLayout();
            this.tabPageBuyOther.ResumeLayout(false);
            this.tabPageBuyOther.PerformLayout();
            this.tabPageCardAutoSend.ResumeLayout(false);
            this.tabPageCardAutoSend.PerformLayout();
            this.tabPageYouA.ResumeLayout(false);
            this.tabPageYouA.PerformLayout();
            this.tabPagePaiPai.ResumeLayout(false);
            this.tabPagePaiPai.PerformLayout();
            this.tabPageTaoBao.ResumeLayout(false);
            this.tabPageTaoBao.PerformLayout();
            this.tabPageMobileChongZhiLog.ResumeLayout(false);
            this.tabPageMobileChongZhiLog.PerformLayout();
            this.tabControlBody.ResumeLayout(false);
            this.groupBoxMobileChongZhi.ResumeLayout(false);
            this.groupBoxMobileChongZhi.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBoxStatus.ResumeLayout(false);
            this.groupBoxStatus.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panelBody.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStripToolsBar.ResumeLayout(false);
            this.toolStripToolsBar.PerformLayout();
            this.panelToolsBar.ResumeLayout(false);
            this.panelToolsBar.PerformLayout();
            this.menuStripADMangement.ResumeLayout(false);
            this.menuStripADMangement.PerformLayout();
            this.panelMenu.ResumeLayout(false);
            this.panelMenu.PerformLayout();
            this.contextMenuStripForRightClick.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxToolBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLevel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLevel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLevel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLevel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLevel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLevel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLevel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLevel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLevel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMobileChongZhiLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTaoBao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPaiPai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewYouA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCardAutoSend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOtherServiceSendMsg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOtherServiceSendCardAndPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOtherServiceOffLineDeposit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOtherServiceNetPhone)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
