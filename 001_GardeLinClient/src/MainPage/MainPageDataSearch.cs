/*
 * Queries the platform's top-up records and shows them in a grid. The constructor selects the
 * first record type and a range covering the last seven days. The search passes the date range,
 * the trimmed text boxes, and the type number taken from TYPE_IDS by combo index to getTopUpLog.
 * The result is bound only when doBFLMsg accepts the message, and exceptions are logged.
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
    /// 充值记录查询：按记录类型、日期、号码、订单号、买家查平台的充值记录
    /// </summary>
    public partial class MainPageDataSearch : Form
    {
        #region 变量定义
        public Sys_UserEntity FoUserEntity { get; set; }
        public PlatForm_informationEntity FoPlatForminformationEntity { get; set; }
        /// <summary>
        /// 记录类型下拉框各项的类型号：1 充值，2 淘宝，3 拍拍，5 卡密发送（同主界面的各记录表）
        /// </summary>
        private static readonly int[] TYPE_IDS = { 1, 2, 3, 5 };
        #endregion

        #region 构造函数
        public MainPageDataSearch(Sys_UserEntity oUserEntity, PlatForm_informationEntity oPlatForminformationEntity)
        {
            InitializeComponent();
            FoUserEntity = oUserEntity;
            FoPlatForminformationEntity = oPlatForminformationEntity;
            // The designer list has four items to match the four TYPE_IDS entries. Selecting index
            // 0 here keeps TYPE_IDS from being indexed with -1.
            this.comboBoxType.SelectedIndex = 0;
            // For example, opened on the 10th, the range runs from the 3rd to the 10th.
            this.dateTimePickerStart.Value = DateTime.Today.AddDays(-7);
            this.dateTimePickerEnd.Value = DateTime.Today;
        }
        #endregion

        #region 界面事件
        /// <summary>
        /// 查询（空的条件不限，状态不限）
        /// </summary>
        private void buttonSearch_Click(object sender, EventArgs e)
        {
            try
            {
                string sMsg;
                // Start is cut to midnight, and the end becomes the last second of its day. A
                // picked end of the 10th gives 10th 23:59:59, so records from that whole day are
                // included. Combo index 3 maps to type 5.
                DataTable dt = new TopUP().getTopUpLog(FoUserEntity.ID.ToString(), FoUserEntity.SessionID, FoPlatForminformationEntity.ID.ToString(), "",
                    this.dateTimePickerStart.Value.Date, this.dateTimePickerEnd.Value.Date.AddDays(1).AddSeconds(-1), this.textBoxNumber.Text.Trim(),
                    this.textBoxOrderNumber.Text.Trim(), this.textBoxBuyer.Text.Trim(), "", TYPE_IDS[this.comboBoxType.SelectedIndex], -1, out sMsg);
                if (Common.Common.doBFLMsg(sMsg))
                {
                    // Set before DataSource so that only the designer's columns, matched by
                    // DataPropertyName, appear.
                    this.dataGridViewTopUpLog.AutoGenerateColumns = false;
                    this.dataGridViewTopUpLog.DataSource = dt;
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
