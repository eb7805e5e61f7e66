/*
 * Shows the balance passed in and a grid of trade records that PlatformTrade.GetTradeInformation
 * fetches for a date range. The constructor fills the balance label, defaults the range to the
 * last seven days through today and loads the grid once. The search button reloads the grid with
 * the pickers' current values.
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
    /// 财务查询：一段日期内平台余额的收支记录
    /// </summary>
    public partial class FinanceSearch : Form
    {
        #region 变量定义
        public Sys_UserEntity FoUserEntity { get; set; }
        public PlatForm_informationEntity FoPlatForminformationEntity { get; set; }
        public PlatForm_BalanceEntity FoBalanceEntity { get; set; }
        #endregion

        #region 构造函数
        public FinanceSearch(Sys_UserEntity oUserEntity, PlatForm_informationEntity oPlatForminformationEntity, PlatForm_BalanceEntity oBalanceEntity)
        {
            InitializeComponent();
            FoUserEntity = oUserEntity;
            FoPlatForminformationEntity = oPlatForminformationEntity;
            FoBalanceEntity = oBalanceEntity;
            // Formatted from the entity given at construction, so later searches do not refresh
            // it.
            this.labelBalance.Text = string.Format("{0}元", FoBalanceEntity.Balance);
            this.dateTimePickerStart.Value = DateTime.Today.AddDays(-7);
            this.dateTimePickerEnd.Value = DateTime.Today;
            this.DataGridDataBind();
        }
        #endregion

        #region 功能点
        /// <summary>
        /// 查起始日期 0 点到结束日期当天结束的记录
        /// </summary>
        public void DataGridDataBind()
        {
            string sMsg;
            // The start bound is the start date at 00:00. The end bound is the end date plus one
            // day minus one second, so ending on day D gives D 23:59:59 and takes in the whole
            // day.
            DataTable dt = new PlatformTrade().GetTradeInformation(FoUserEntity.ID.ToString(), FoUserEntity.SessionID, FoPlatForminformationEntity.ID.ToString(),
                this.dateTimePickerStart.Value.Date, this.dateTimePickerEnd.Value.Date.AddDays(1).AddSeconds(-1), out sMsg);
            if (Common.Common.doBFLMsg(sMsg))
            {
                // The columns come from the designer and bind by DataPropertyName, so
                // auto-generation is turned off before the table is assigned. When doBFLMsg
                // rejects sMsg, the grid keeps its previous rows.
                this.dataGridViewTrade.AutoGenerateColumns = false;
                this.dataGridViewTrade.DataSource = dt;
            }
        }
        #endregion

        #region 界面事件
        private void buttonSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.DataGridDataBind();
            }
            catch (Exception ex)
            {
                // Errors are only logged, and the grid keeps what it showed before.
                new LogWriter().Write(ex.ToString());
            }
        }
        #endregion
    }
}
