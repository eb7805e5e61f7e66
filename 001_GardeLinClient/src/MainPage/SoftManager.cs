/*
 * Shows the sales records for this platform one page at a time, with totals above them. The
 * constructor loads the totals once, then binds page 1. DataGridDataBind rebuilds the page list
 * each time; it raises a flag while it sets the selected page, so the selection handler does not
 * start a second load.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GardeLin.BFLForClient;
using GardeLin.BFLForClient.GardeLinService;
using GardeLin.UtilityForClient;

namespace GardeLin.Client.MainPage
{
    /// <summary>
    /// 软件管理：本平台卖出软件的记录（分页）和合计
    /// </summary>
    public partial class SoftManager : Form
    {
        #region 变量定义
        public Sys_UserEntity FoUserEntity { get; set; }
        public PlatForm_informationEntity FoPlatForminformationEntity { get; set; }
        public PlatForm_BalanceEntity FoBalanceEntity { get; set; }
        /// <summary>
        /// 每页行数
        /// </summary>
        private const int PAGE_SIZE = 20;
        /// <summary>
        /// 标记是否执行数据绑定（绑定中不执行下拉列表改变事件）
        /// </summary>
        private bool doboolDataGridDataBind;
        #endregion

        #region 构造函数
        /// <summary>
        /// InitializeComponent runs first because doTotal and DataGridDataBind write into its
        /// controls.
        /// </summary>
        public SoftManager(Sys_UserEntity oUserEntity, PlatForm_informationEntity oPlatForminformationEntity, PlatForm_BalanceEntity oBalanceEntity)
        {
            InitializeComponent();
            FoUserEntity = oUserEntity;
            FoPlatForminformationEntity = oPlatForminformationEntity;
            FoBalanceEntity = oBalanceEntity;
            this.doTotal();
            this.DataGridDataBind(1);
        }
        #endregion

        #region 功能点
        /// <summary>
        /// 合计
        /// </summary>
        private void doTotal()
        {
            decimal dSellSoftCount = 0, dTotalPrice = 0, dTotalTradeAmount = 0, dTotalDiscountAmount = 0;
            string sMsg;
            new Soft().GetTotalBuySoftInformation(FoUserEntity.ID.ToString(), FoUserEntity.SessionID, FoPlatForminformationEntity.ID.ToString(),
                ref dSellSoftCount, ref dTotalPrice, ref dTotalTradeAmount, ref dTotalDiscountAmount, out sMsg);
            // The labels are updated only when doBFLMsg accepts the message; otherwise they keep
            // their previous text.
            if (Common.Common.doBFLMsg(sMsg))
            {
                this.labelSellSoftCount.Text = dSellSoftCount.ToString();
                this.labelTotalPrice.Text = dTotalPrice.ToString();
                this.labelTotalTradeAmount.Text = dTotalTradeAmount.ToString();
                this.labelTotalDiscountAmount.Text = dTotalDiscountAmount.ToString();
            }
        }

        /// <summary>
        /// 绑定第 iPageIndex 页和页码下拉列表
        /// </summary>
        public void DataGridDataBind(int iPageIndex)
        {
            int iRowsCount = 0;
            string sMsg;
            // This guard stops the SelectedIndex assignment below from re-entering through
            // comboBoxForPage_SelectedIndexChanged.
            this.doboolDataGridDataBind = true;
            DataTable dt = new Soft().GetBuySoftList(FoUserEntity.ID.ToString(), FoUserEntity.SessionID, FoPlatForminformationEntity.ID.ToString(),
                iPageIndex, PAGE_SIZE, ref iRowsCount, out sMsg);
            if (Common.Common.doBFLMsg(sMsg))
            {
                this.comboBoxForPage.Items.Clear();
                // The page count is the row count divided by PAGE_SIZE, rounded up, with at least
                // one page. For example, 45 rows give (45 + 19) / 20 = 3 pages, and 0 rows give 1.
                for (int i = 1; i <= Math.Max(1, (iRowsCount + PAGE_SIZE - 1) / PAGE_SIZE); i++)
                {
                    this.comboBoxForPage.Items.Add(i);
                }
                // Pages are 1-based and indexes 0-based. A request beyond the last page selects
                // the last page: page 5 of 3 gives index 2.
                this.comboBoxForPage.SelectedIndex = Math.Min(iPageIndex, this.comboBoxForPage.Items.Count) - 1;
                this.dataGridViewBuySoftLog.AutoGenerateColumns = false;
                this.dataGridViewBuySoftLog.DataSource = dt;
            }
            this.doboolDataGridDataBind = false;
        }
        #endregion

        #region 界面事件
        private void comboBoxForPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this.doboolDataGridDataBind)
                {
                    // The items are the boxed ints added by DataGridDataBind, so the cast yields
                    // the page number.
                    this.DataGridDataBind((int)this.comboBoxForPage.SelectedItem);
                }
            }
            catch (Exception ex)
            {
                new LogWriter().Write(ex.ToString());
            }
        }
        #endregion
    }
}
