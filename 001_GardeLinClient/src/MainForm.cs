/*
 * Holds the state of the client's main window: a WinForms Form subclass whose fields store the
 * signed-in user, platform information and balance entities, per-platform shop bindings and
 * monitor settings, many boolean option flags, pricing values, and every control on the window.
 * Most public members are plain get/set properties over private backing fields with no checks, so
 * whatever a caller assigns, including null, is stored and returned unchanged. The class is
 * partial, so its other parts share these fields directly rather than through the properties.
 * Reference fields stay null and value fields keep their defaults (false, 0, DateTime.MinValue)
 * until assigned. In this part only the doChongZhiBusiness field has an initializer.
 */
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Media;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using GardeLin.BFLForClient.GardeLinService;
using TableStyle = System.Windows.Forms.DataGridTableStyle;
using TextBox = System.Windows.Forms.TextBox;
using GardeLin.BFLForClient;
using GardeLin.Shop;
using GardeLin.APIForWebStation;

namespace GardeLin.Client
{
    public partial class MainForm : Form
    {
        #region "Properties"

        /// <summary>
        /// It is private and has no property, so only code inside this class reads or writes it.
        /// Until it is assigned it holds DateTime.MinValue, so a reader cannot tell an unset time
        /// from a real one without a separate check.
        /// </summary>
        private System.DateTime FoLogTime;

        Sys_UserEntity _oUserEntity;
        /// <summary>
        /// The property is a straight pass-through with no validation. Assigning null clears the
        /// user, and any reader must allow for null because no value exists until something sets
        /// it.
        /// </summary>
        public Sys_UserEntity FoUserEntity
        {
            get { return _oUserEntity; }
            set { _oUserEntity = value; }
        }

        PlatForm_informationEntity _oPlatForminformationEntity;
        /// <summary>
        /// Like the user property, it stores exactly what it is given. There is no change
        /// notification, so controls that show this data are not refreshed by setting it.
        /// </summary>
        public PlatForm_informationEntity FoPlatForminformationEntity
        {
            get { return _oPlatForminformationEntity; }
            set { _oPlatForminformationEntity = value; }
        }

        PlatForm_BalanceEntity _oBalanceEntity;
        /// <summary>
        /// Setting a new balance entity only swaps the reference. Labels such as labelBalanceValue
        /// are separate controls and keep their old text until code updates them.
        /// </summary>
        public PlatForm_BalanceEntity FoBalanceEntity
        {
            get { return _oBalanceEntity; }
            set { _oBalanceEntity = value; }
        }

        /// <summary>
        /// The field is typed int rather than bool, so the lock state is compared as a number. It
        /// starts at 0 when the form is created.
        /// </summary>
        int _iMainPageHaveLock;
        public int FiMainPageHaveLock
        {
            get { return _iMainPageHaveLock; }
            set { _iMainPageHaveLock = value; }
        }

        /// <summary>
        /// The backing field is public while the property has no setter. The property only reads
        /// the value, but any code holding the form can still change it by writing
        /// _iFlagForAutoLockMainPage directly.
        /// </summary>
        public int _iFlagForAutoLockMainPage;
        public int FiFlagForAutoLockMainPage
        {
            get { return _iFlagForAutoLockMainPage; }
        }


        /// <summary>
        /// This property is read-only, so the minutes value it returns can only be changed from
        /// inside the class, not through this property.
        /// </summary>
        public int FiTimeMinutesForLockMainPage
        {
            get { return _iTimeMinutesForLockMainPage; }
        }

        string _sCPUID;
        /// <summary>
        /// A plain string holder. Null and empty strings are kept as given, and nothing here checks
        /// the format.
        /// </summary>
        public string FsCPUID
        {
            get { return _sCPUID; }
            set { _sCPUID = value; }
        }


        /// <summary>
        /// A read/write pass-through. The value is kept in the backing field exactly as assigned.
        /// </summary>
        public string FsNetworkCard
        {
            get { return _sNetworkCard; }
            set { _sNetworkCard = value; }
        }

        /// <summary>
        /// The trade password is stored and returned as a plain string with no transformation on
        /// the way in or out.
        /// </summary>
        public string FsTradePassword
        {
            get { return _sTradePassword; }
            set { _sTradePassword = value; }
        }
        /// <summary>
        /// An int flag that defaults to 0. The backing field and the property are spelled
        /// differently (Passwrod versus Password), so search for both spellings when tracing where
        /// it is used.
        /// </summary>
        int _isSaveTradePasswrod;
        public int FisSaveTradePassword
        {
            get { return _isSaveTradePasswrod; }
            set { _isSaveTradePasswrod = value; }
        }


        /// <summary>
        /// Both are public fields rather than properties, so other classes can read or replace them
        /// directly. The bool is separate from the Thread's own state. It starts false, and it only
        /// changes when code assigns it.
        /// </summary>
        public Thread FoThread;
        public bool FTheThreadRunning;


        /// <summary>
        /// Each platform has its own binding slot of the same entity type. The three are
        /// independent, so setting one never affects the others.
        /// </summary>
        Platform_BindShopEntity _oBindShopEntityForTaobao;
        public Platform_BindShopEntity FoBindShopEntityForTaobao
        {
            get { return _oBindShopEntityForTaobao; }
            set { _oBindShopEntityForTaobao = value; }
        }
        Platform_BindShopEntity _oBindShopEntityForPaiPai;
        public Platform_BindShopEntity FoBindShopEntityForPaiPai
        {
            get { return _oBindShopEntityForPaiPai; }
            set { _oBindShopEntityForPaiPai = value; }
        }
        Platform_BindShopEntity _oBindShopEntityForYouA;
        public Platform_BindShopEntity FoBindShopEntityForYouA
        {
            get { return _oBindShopEntityForYouA; }
            set { _oBindShopEntityForYouA = value; }
        }

        /// <summary>
        /// This is the overall monitor setting. The three per-platform entities below hold settings
        /// for each shop type separately.
        /// </summary>
        Shop_MonitorSettingEntity _oMonitorSettingEntity;
        public Shop_MonitorSettingEntity FoMonitorSettingEntity
        {
            get { return _oMonitorSettingEntity; }
            set { _oMonitorSettingEntity = value; }
        }

        /// <summary>
        /// Taobao, PaiPai and YouA all use the same Shop_MonitorSettingForShopTypeEntity type. This
        /// lets code that takes that type work with any of the three fields.
        /// </summary>
        Shop_MonitorSettingForShopTypeEntity _oTaobaoEntity;
        public Shop_MonitorSettingForShopTypeEntity FoTaobaoEntity
        {
            get { return _oTaobaoEntity; }
            set { _oTaobaoEntity = value; }
        }

        Shop_MonitorSettingForShopTypeEntity _oPaiPaiEntity;
        public Shop_MonitorSettingForShopTypeEntity FoPaiPaiEntity
        {
            get { return _oPaiPaiEntity; }
            set { _oPaiPaiEntity = value; }
        }

        Shop_MonitorSettingForShopTypeEntity _oYouAEntity;
        public Shop_MonitorSettingForShopTypeEntity FoYouAEntity
        {
            get { return _oYouAEntity; }
            set { _oYouAEntity = value; }
        }

        /// <summary>
        /// A simple holder for the automatic transfer settings. It is null until assigned, like the
        /// other entity properties.
        /// </summary>
        Platform_AutoTransferEntity _oAutoTransferEntity;
        public Platform_AutoTransferEntity FoAutoTransferEntity
        {
            get { return _oAutoTransferEntity; }
            set { _oAutoTransferEntity = value; }
        }



        /// <summary>
        /// Every bool in this group defaults to false when the form is built. Each guard or option
        /// therefore starts switched off until code in the class turns it on.
        /// </summary>
        bool bol_bindComboBoxForBusinessTypeQTY;
        bool FbolcomboBoxChongZhiNumberDataSource;
        bool FbolDeLockMainWindow;
        bool bolExitSystem;
        /// <summary>
        /// There is one control flag and one save-password flag per shop platform. The platforms
        /// are tracked independently, so changing one platform's flag never changes another's.
        /// </summary>
        bool isShopControlFlagForTaobao;
        bool isShopControlFlagForPaiPai;
        bool isShopControlFlagForYouA;
        bool isSaveTradePW;
        bool isSaveShopPwForTaobao;
        bool isSaveShopPwForYouA;
        bool isSaveShopPwForPaiPai;


        /// <summary>
        /// These shop objects are null until created, so calls through them must come after they
        /// have been assigned.
        /// </summary>
        TaoBaoShop FoTaoBaoShop;
        GardeLin.Shop.PaiPaiShop FoPaiPaiShop;

        /// <summary>
        /// A single field, so it holds one grid at a time. Assigning a different DataGridView
        /// replaces the previous reference rather than adding to it.
        /// </summary>
        DataGridView FoClickDataGridView;
        #region Fields

        /// <summary>
        /// A string key that is null until set. Any lookup using it must first make sure it has
        /// been assigned.
        /// </summary>
        string FsSpeechLanguageKeyForNumber;
        /// <summary>
        /// Price, total price and quantity are decimal, so arithmetic between them avoids binary
        /// floating-point rounding. All three start at 0.
        /// </summary>
        decimal FdPrice;
        decimal FdTotalPrice;
        decimal FdQTYForGoods;
        /// <summary>
        /// Despite the Fd prefix it shares with the decimal fields, this one is an int. It defaults
        /// to 0.
        /// </summary>
        int FdDisplayPriceFlag;
        /// <summary>
        /// An int identifier that defaults to 0 until assigned.
        /// </summary>
        int FiBusinessGooodsRelationID;

        /// <summary>
        /// There is one log-activity flag per data source: top-up, the three shop platforms, and
        /// card sending with transfer. Each starts false.
        /// </summary>
        bool Fbol_doTopupLog;
        bool Fbol_doTaoBaoLog;
        bool Fbol_doPaiPaiLog;
        bool Fbol_doYouALog;
        bool Fbol_doSendCardAndTransfer;

        /// <summary>
        /// Two separate shop-monitor flags that default to false and are not linked to each other
        /// in this part.
        /// </summary>
        bool isdoShopMintor;
        bool isdoShopMintor1;
        /// <summary>
        /// An int counter that starts at 0 for each new form instance.
        /// </summary>
        int FiCountFordoCardLog;
        /// <summary>
        /// The field and its type share the name doChongZhiBusiness. C# resolves the name by
        /// context: instance members reach this object and static members reach the type. The
        /// initializer runs before any constructor body, so the object already exists when the
        /// constructor starts.
        /// </summary>
        doChongZhiBusiness doChongZhiBusiness = new doChongZhiBusiness();
        #endregion



        #endregion


        /// <summary>
        /// The standard WinForms IContainer field. It stays null unless assigned.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// A NotifyIcon puts an icon in the system notification area, separate from the window
        /// itself.
        /// </summary>
        private NotifyIcon notifyIcon1;
        private Panel panelMenu;
        /// <summary>
        /// These menu items use Chinese identifiers, which C# accepts because identifiers may
        /// contain any Unicode letters.
        /// </summary>
        private ToolStripMenuItem 账户管理ToolStripMenuItem;
        private ToolStripMenuItem 安全中心ToolStripMenuItem;
        private ToolStripMenuItem 监控设置ToolStripMenuItem;
        private ToolStripMenuItem 销售管理ToolStripMenuItem;
        private ToolStripMenuItem 账务管理ToolStripMenuItem;
        private ToolStripMenuItem 离线托管ToolStripMenuItem;
        private ToolStripMenuItem 辅助工具ToolStripMenuItem;
        private ToolStripMenuItem 意见中心ToolStripMenuItem;
        private ToolStripMenuItem 帮助中心ToolStripMenuItem;
        private ToolStrip toolStripToolsBar;
        private StatusStrip statusStrip1;
        private Panel panelToolsBar;
        private ToolStripMenuItem 账户管理ToolStripMenuItem1;
        private ToolStripMenuItem 用ToolStripMenuItem;
        private Panel panelBody;
        /// <summary>
        /// This menu strip and the items under it are declared as fields, so the class can reach
        /// each item directly instead of searching the menu tree.
        /// </summary>
        private MenuStrip menuStripADMangement;
        private ToolStripMenuItem 账户管理ToolStripMenuItem2;
        private ToolStripMenuItem 用户答信息ToolStripMenuItem;
        private ToolStripMenuItem 用户登录ToolStripMenuItem;
        private ToolStripMenuItem 绑定店铺ToolStripMenuItem;
        private ToolStripMenuItem 系统退出ToolStripMenuItem;
        private ToolStripMenuItem 安全中心ToolStripMenuItem1;
        private ToolStripMenuItem 修改登录密码ToolStripMenuItem;
        private ToolStripMenuItem 修改支付密码ToolStripMenuItem;
        private ToolStripMenuItem 申请密码保护ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem 找回支付ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem 硬件绑定ToolStripMenuItem;
        private ToolStripMenuItem 界面销定ToolStripMenuItem;
        private ToolStripMenuItem 监控设置ToolStripMenuItem1;
        private ToolStripMenuItem 店铺设置ToolStripMenuItem;
        private ToolStripMenuItem 卡密生成ToolStripMenuItem;
        private ToolStripMenuItem 卡密设置ToolStripMenuItem;
        private ToolStripMenuItem 软件设置ToolStripMenuItem;
        private ToolStripMenuItem 自动加款ToolStripMenuItem;
        private ToolStripMenuItem 打印设置ToolStripMenuItem;
        private ToolStripMenuItem 短信通知ToolStripMenuItem;
        private ToolStripMenuItem 销售工具ToolStripMenuItem;
        private ToolStripMenuItem 销售ToolStripMenuItem;
        private ToolStripMenuItem 销售管理ToolStripMenuItem1;
        private ToolStripMenuItem 账务管理ToolStripMenuItem1;
        private ToolStripMenuItem 平台加款ToolStripMenuItem;
        private ToolStripMenuItem 账务查询ToolStripMenuItem;
        private ToolStripMenuItem 进价查询ToolStripMenuItem;
        private ToolStripMenuItem 转账功能ToolStripMenuItem;
        private ToolStripMenuItem 离线托管ToolStripMenuItem1;
        private ToolStripMenuItem 店铺托管ToolStripMenuItem;
        private ToolStripMenuItem 辅助工具ToolStripMenuItem1;
        private ToolStripMenuItem 手机余额查询ToolStripMenuItem;
        private ToolStripMenuItem 建议中心ToolStripMenuItem;
        private ToolStripMenuItem 帮助中心ToolStripMenuItem1;
        /// <summary>
        /// These are toolbar buttons on toolStripToolsBar-style strips. Each one is its own field
        /// so handlers and state code can enable, hide or relabel it.
        /// </summary>
        private ToolStripButton toolStripButtonBindTaobao;
        private ToolStripButton toolStripButtonBindPaiPai;
        private ToolStripButton toolStripButtonBindALi;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private GroupBox groupBoxMobileChongZhi;
        /// <summary>
        /// The tab control holds the per-platform shop pages, card auto-send, help, mobile top-up
        /// log and buy-other pages declared in this list.
        /// </summary>
        private TabControl tabControlBody;
        private TabPage tabPageTaoBao;
        private TabPage tabPagePaiPai;
        private TabPage tabPageYouA;
        private TabPage tabPageCardAutoSend;
        private TabPage tabPageHelp;
        private Panel panel1;
        private LinkLabel linkLabelForMoreNotice;
        private Label labelNotice;
        private Label labelBusinessTypeAndValue;
        private Label labelBusiness;
        private Label labelBusinessTypeQTY;
        private Label labelNumber;
        private ComboBox comboBoxBusiness;
        private ComboBox comboBoxBusinessTypeQTY;
        private ComboBox comboBoxNumber;
        private ComboBox comboBoxBusinessChannel;
        private Label labelBusinessTypeValueUnit;
        private Label labelBusinessTypeValueStatus;
        private Label labelChongZhiDisplayPrice;
        /// <summary>
        /// Each platform and log view has its own DataGridView field, so the grids keep separate
        /// rows and scroll positions.
        /// </summary>
        private DataGridView dataGridViewTaoBao;
        private DataGridView dataGridViewCardAutoSend;
        private Button buttonChongzhi;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItemCopyADAccount;
        private ToolStripMenuItem ToolStripMenuItemPrintPaper;
        private ToolStripMenuItem ToolStripMenuItemDataSearch;
        private ToolStripMenuItem ToolStripMenuItemOtherOperate;
        private ToolStripMenuItem ToolStripMenuItemCopyAllData;
        /// <summary>
        /// Column fields let code address a grid column by field rather than by index, so
        /// reordering columns in the designer does not break that code.
        /// </summary>
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn29;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn28;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn33;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn30;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn32;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn34;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn35;
        private DataGridViewTextBoxColumn OrderNumber;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn36;
        private LinkLabel linkLabeldoMore;
        private ToolStripButton toolStripButtonTaobao;
        private ToolStripButton toolStripButtonPaiPai;
        private ToolStripButton toolStripButtonYouA;
        private ToolStripButton toolStripButton9;
        private ToolStripButton toolStripButton10;
        private ToolStripButton toolStripButtonBuySoft;
        private ToolStripButton toolStripButtonTopUP;
        private ToolStripButton toolStripButton13;
        /// <summary>
        /// A second set of menu item fields, with English identifiers, sits alongside the
        /// Chinese-named ones above. Each set is an independent group of fields.
        /// </summary>
        private ToolStripMenuItem ToolStripMenuItemAdaccount;
        private ToolStripMenuItem ToolStripMenuItemUserInformation;
        private ToolStripMenuItem ToolStripMenuItemLoginLog;
        private ToolStripMenuItem ToolStripMenuItemBindWebShop;
        private ToolStripMenuItem ToolStripMenuItemSystemExit;
        private ToolStripMenuItem ToolStripMenuItemSecurityCenter;
        private ToolStripMenuItem ToolStripMenuItemForModifyPW;
        private ToolStripMenuItem ToolStripMenuItemForModifyTradePW;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem ToolStripMenuItemForApplyPW;
        private ToolStripMenuItem ToolStripMenuItemForFindTradePW;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem ToolStripMenuItemForBindComputer;
        private ToolStripMenuItem ToolStripMenuItemForInteraceLock;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem ToolStripMenuItemMonitorSetting;
        private ToolStripMenuItem ToolStripMenuItemShoppingSetting;
        private ToolStripMenuItem ToolStripMenuItemDoCard;
        private ToolStripMenuItem ToolStripMenuItemCardSetting;
        private ToolStripMenuItem SoftSettingToolStripMenuItem;
        private ToolStripMenuItem ToolStripMenuItemAutoTopUp;
        private ToolStripMenuItem ToolStripMenuItemPrintSetting;
        private ToolStripMenuItem ToolStripMenuItemMsgNotice;
        private ToolStripMenuItem ToolStripMenuItemMarketMangement;
        private ToolStripMenuItem ToolStripMenuItemSoftManagement;
        private ToolStripMenuItem ToolStripMenuItemSoftBuy;
        private ToolStripMenuItem ToolStripMenuItemFinanceMangement;
        private ToolStripMenuItem ToolStripMenuItemPlatformTopUp;
        private ToolStripMenuItem ToolStripMenuItemFianceSearch;
        private ToolStripMenuItem ToolStripMenuItemBidSearch;
        private ToolStripMenuItem ToolStripMenuItemTransferFunction;
        private ToolStripMenuItem ToolStripMenuItemOffLineDeposit;
        private ToolStripMenuItem ToolStripMenuItemShopdeposit;
        private ToolStripMenuItem ToolStripMenuItemAssitTools;
        private ToolStripMenuItem ToolStripMenuItemBalanceSearch;
        private ToolStripMenuItem ToolStripMenuItemNoticeCenter;
        private ToolStripMenuItem ToolStripMenuItemHelpTools;
        private ToolStripMenuItem ToolStripMenuItemSendNotice;
        /// <summary>
        /// Grouped labels and link labels that display account status values such as balance,
        /// platform balance and user type.
        /// </summary>
        private GroupBox groupBoxStatus;
        private Label labelPayValue;
        private Label labelBalanceValue;
        private Label labelPlatformBalanceValue;
        private PictureBox pictureBoxOtherServiceSendMsg;
        private LinkLabel linkLabelUserType;
        private LinkLabel linkLabelYouA;
        private LinkLabel linkLabelPaiPai;
        private LinkLabel linkLabelAuditTaobao;
        private Label labelPay;
        private Label labelBalance;
        private Label labelPlatFormBalance;
        private Label labelOtherService;
        private Label labelUserType;
        private Label labelYouA;
        private Label labelPaiPai;
        private Label labelAuditTaobao;
        private PictureBox pictureBoxToolBar;
        private TabPage tabPageMobileChongZhiLog;
        private DataGridView dataGridViewMobileChongZhiLog;
        private PictureBox pictureBoxOtherServiceNetPhone;
        private PictureBox pictureBoxOtherServiceOffLineDeposit;
        private PictureBox pictureBoxOtherServiceSendCardAndPassword;
        /// <summary>
        /// A context menu with show-window and exit entries, the usual pattern for a NotifyIcon
        /// right-click menu.
        /// </summary>
        private ContextMenuStrip contextMenuStripForRightClick;
        private ToolStripMenuItem ToolStripMenuItemForExitSystem;
        private ToolStripMenuItem ToolStripMenuItemShowWindow;
        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the UI thread, so its handlers can touch
        /// controls directly. The type is fully qualified because System.Threading also defines a
        /// Timer, which would make the short name ambiguous.
        /// </summary>
        private System.Windows.Forms.Timer timerForLockMainPage;
        private ToolStripMenuItem toolStripMenuItemForFindApplyPW;
        private LinkLabel linkLabelRefresh;
        private Panel panel2;
        private Label label1;
        private Panel panel3;
        private RichTextBox richTextBoxNotice;
        private Label label2;
        private Label labelPlatformIntegral;
        /// <summary>
        /// A WebBrowser control embedded in the form to show the help manual page.
        /// </summary>
        private WebBrowser webBrowserUserHelpManual;
        private DataGridView dataGridViewPaiPai;
        private DataGridView dataGridViewYouA;
        private ToolStripMenuItem toolStripMenuItemLogOff;
        private ToolStripMenuItem toolStripMenuItemDoSound;
        private TabPage tabPageBuyOther;
        private Label labelNumberLocationDisplay;
        private ToolStripMenuItem toolStripMenuItemGetAuthorization;
        private ToolStripMenuItem toolStripMenuItemSoftManual;
        private ToolStripMenuItem toolStripMenuItemDownloadData;
        private ToolStripMenuItem toolStripMenuItemVALVIVEXHome;
        private ToolStripMenuItem toolStripMenuItemAboutVALVIVEX;
        private ToolStripMenuItem toolStripMenuItemMoreInformation;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripSeparator toolStripSeparator10;
        private Button buttonAddPhone;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem ToolStripMenuItemDataRefresh;
        private ToolStripSeparator toolStripSeparator12;
        /// <summary>
        /// Both timers are WinForms timers, so their Tick handlers run on the UI thread and never
        /// overlap each other.
        /// </summary>
        private System.Windows.Forms.Timer timerdoOrder;
        private System.Windows.Forms.Timer timerShopMintor;
        /// <summary>
        /// Status bar labels for login time and run time. Their text stays as designed until code
        /// writes to them.
        /// </summary>
        private ToolStripStatusLabel toolStripStatusLabelLoginTime;
        private ToolStripStatusLabel toolStripStatusLabelRunTime;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripMenuItem toolStripMenuItem3;
        /// <summary>
        /// Quick-access menu items for specific top-up products, each one its own field.
        /// </summary>
        private ToolStripMenuItem ToolStripMenuItemGDMobileTopup;
        private ToolStripMenuItem ToolStripMenuItemMobileTopup10Yan;
        private ToolStripMenuItem ToolStripMenuItemLiangtong1;
        private ToolStripMenuItem ToolStripMenuItemLianTong20985;
        private ToolStripMenuItem ToolStripMenuItemQQMobileTopUP;
        private ToolStripMenuItem ToolStripMenuItemQQTopUp;
        private ToolStripMenuItem ToolStripMenuItemdoMsg;
        /// <summary>
        /// Nine level picture boxes, declared out of numeric order. Code should address them by
        /// name, not by their position here.
        /// </summary>
        private PictureBox pictureBoxLevel2;
        private PictureBox pictureBoxLevel1;
        private PictureBox pictureBoxLevel6;
        private PictureBox pictureBoxLevel5;
        private PictureBox pictureBoxLevel4;
        private PictureBox pictureBoxLevel3;
        private PictureBox pictureBoxLevel9;
        private PictureBox pictureBoxLevel8;
        private PictureBox pictureBoxLevel7;
        /// <summary>
        /// A single ToolTip component can provide hover text for any number of controls on the
        /// form.
        /// </summary>
        private ToolTip toolTip1;
        private ComboBox comboBoxBusinessTypeValue;
        private Label label3;
        private Label labelNumber2;
        /// <summary>
        /// Sits with the business-type and number combo boxes, but as a separate field it can be
        /// shown or hidden on its own.
        /// </summary>
        private ComboBox comboBoxGameArea;
        private ToolStripMenuItem IntegralToolStripMenuItem;
        private LinkLabel linkLabel1;
        private ToolStripMenuItem ToolStripMenuItemSearchForOrder;
        private ToolStripMenuItem ToolStripMenuItemSoftRegister;
        private ToolStripMenuItem ToolStripMenuItemKeyManage;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripSeparator toolStripSeparator15;
        /// <summary>
        /// More grid column fields, named by designer number or ColumnN. The name does not show
        /// which grid a column belongs to.
        /// </summary>
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn37;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn Column15;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private DataGridViewTextBoxColumn Column14;
        private DataGridViewTextBoxColumn Column16;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn38;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private DataGridViewTextBoxColumn Column17;
        private DataGridViewTextBoxColumn Column18;
        private DataGridViewTextBoxColumn Column19;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private DataGridViewTextBoxColumn Column20;
        private DataGridViewTextBoxColumn Column21;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
        /// <summary>
        /// A toolbar button and menu item for buying cards, declared alongside the other toolbar
        /// and menu fields.
        /// </summary>
        private ToolStripButton toolStripButtonBuyCard;
        private ToolStripMenuItem ToolStripMenuItemNetPhone;
        private Label labelSpreadUseQTY;
        private Label label6;
        private LinkLabel linkLabelCopySpreadURL;
        private LinkLabel linkLabelSoftUpgrade;
        private Button buttonGoCS;
        private ToolStripMenuItem toolStripMenuItemByCard;
        /// <summary>
        /// Column fields whose names mix designer numbering with descriptive names such as
        /// OrderForShop.
        /// </summary>
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn OrderForShop;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column11;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn Column12;
        private ToolStripMenuItem ToolStripMenuItemGoShoppingWeb;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn Column10;
        private DataGridViewTextBoxColumn Column13;
        private Label label5;
        /// <summary>
        /// A label for a balance value shown beside the order views. Like the other status labels,
        /// it changes only when code sets its text.
        /// </summary>
        private Label labelBakBalanceForOrder;
        private Label label7;
    }
}
