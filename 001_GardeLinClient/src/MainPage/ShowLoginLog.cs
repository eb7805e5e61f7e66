/*
 * Shows the signed-in user's login records in a read-only grid, 60 rows to a page, with a combo
 * box for choosing the page. The constructor stores the user and loads page 1. DataGridDataBind
 * fetches one page through UserManagement and binds it to the grid; on the first load it also
 * fills the page list. Picking a page in the combo box calls DataGridDataBind again. The
 * doboolDataGridDataBind flag stops the selection that doComboBox makes from starting a second,
 * nested load.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using GardeLin.BFLForClient;
using GardeLin.BFLForClient.GardeLinService;
using GardeLin.Client.Common;

namespace GardeLin.Client.MainPage
{
    /// <summary>
    /// 用户登录记录
    /// </summary>
    public partial class ShowLoginLog : Form
    {
        #region 变量定义
        /// <summary>
        /// 获取或设置系统登录用户
        /// </summary>
        private Sys_UserEntity _oUserEntity;
        /// <summary>
        /// 获取或设置系统登录用户
        /// </summary>
        public Sys_UserEntity FoUserEntity
        {
            get { return this._oUserEntity; }
            set { this._oUserEntity = value; }
        }

        /// <summary>
        /// 标记是否执行数据绑定
        /// </summary>
        private bool doboolDataGridDataBind;

        /// <summary>
        /// 标记是否执行COMBOX改变事件
        /// </summary>
        private bool FboolDoComboBox = true;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="oUserEntity">系统登录用户实体类</param>
        public ShowLoginLog(Sys_UserEntity oUserEntity)
        {
            // The user must be stored before DataGridDataBind(1), which reads its ID and
            // SessionID. InitializeComponent must also run first, because binding uses the grid
            // and the combo box.
            this._oUserEntity = oUserEntity;
            InitializeComponent();
            this.DataGridDataBind(1);
        }
        #endregion

        #region 界面事件

        /// <summary>
        /// 绘制 温馨提示 标签事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件条件</param>
        private void labelRemark_Paint(object sender, PaintEventArgs e)
        {
            // Sets the reminder text to red each time the label paints, since the designer gives
            // it no colour.
            this.labelRemark.ForeColor = Color.Red;
        }
        #endregion

        #region 功能点
        /// <summary>
        /// 下拉列表绑定
        /// </summary>
        /// <param name="iPagesCount">页面总页数</param>
        /// <param name="iPageIndex">当前页面索引号</param>
        public void doComboBox(int iPagesCount,int iPageIndex)
        {
            this.comboBoxForPage.Items.Clear();
            // A row count of zero still yields one page entry, so the list is never empty.
            // Example: 3 pages with index 2 gives items 1, 2, 3 and SelectedIndex 1. An index
            // outside 1..iPagesCount leaves nothing selected.
            if (iPagesCount < 1)
            {
                iPagesCount = 1;
            }
            for (int i = 1; i <= iPagesCount; i++)
            {
                this.comboBoxForPage.Items.Add(i);
                if (i == iPageIndex)
                {
                    // Setting SelectedIndex raises SelectedIndexChanged, which DataGridDataBind
                    // suppresses by setting doboolDataGridDataBind beforehand.
                    this.comboBoxForPage.SelectedIndex = i - 1;
                }
            }
        }
        /// <summary>
        /// 绑定DataGrid
        /// </summary>
        /// <param name="iPageIndex">当前页面索引号</param>
        public void DataGridDataBind(int iPageIndex)
        {
            int PagesCount = 0;
            string Msg = "";
            //标记，数据绑定中不执行下拉列表改变事件
            this.doboolDataGridDataBind = true;
            UserManagement oUserManagement = new UserManagement();
            DataTable oDataTable = oUserManagement.getLoginLogByUserID(this.FoUserEntity.ID.ToString(), this.FoUserEntity.SessionID, iPageIndex, 60, ref  PagesCount, ref  Msg);
            // The grid and the page list change only when Common.doBFLMsg accepts the message
            // returned by the fetch.
            if (Common.Common.doBFLMsg(Msg))
            {
                if (this.FboolDoComboBox)
                {
                    // PagesCount is the number of rows; the last page may be partly filled.
                    // Example: 130 gives Ceiling(130/60) = 3. 0 gives 0, which doComboBox raises to 1.
                    this.doComboBox((int)Math.Ceiling((double)PagesCount / 60), iPageIndex);
                }
                // Turning off auto-generation keeps only the designer's columns, which pick their
                // values by DataPropertyName.
                this.dataGridViewLoginLog.AutoGenerateColumns = false;
                this.dataGridViewLoginLog.DataSource = oDataTable;
                this.doboolDataGridDataBind = false;
            }
            else
            {
                this.doboolDataGridDataBind = false;
                // On a failed fetch the flag is cleared and the form's result becomes Cancel,
                // leaving the grid unbound.
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                return;
            }
        }
        #endregion

        #region datagridviewNew事件、下拉事件

        /// <summary>
        /// 下拉列表改变事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件条件</param>
        private void comboBoxForPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.doboolDataGridDataBind)
            {
                // After the first user-made page change, the page list is no longer rebuilt, so
                // the user's selection stays in place.
                this.FboolDoComboBox = false;
                this.DataGridDataBind(int.Parse(this.comboBoxForPage.SelectedItem.ToString()));
            }
        }

        /// <summary>
        /// datagridview改变列宽事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件条件</param>
        private void dataGridViewLoginLog_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            Common.Common.doColumns(e.Column.Index, this.dataGridViewLoginLog);
        }

        /// <summary>
        /// datagridview自动加载(序号列)
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件条件</param>
        private void dataGridViewLoginLog_NewRowNeeded(object sender, DataGridViewRowEventArgs e)
        {
            int iPageIndex = int.Parse(this.comboBoxForPage.SelectedItem.ToString());
            if (iPageIndex < 1)
            {
                iPageIndex = 1;
            }
            // Offsets the numbering by the rows on earlier pages. Example: page 3 with row index 5
            // gives 120 + 5 = 125.
            int iNum = (iPageIndex - 1) * 60;
            e.Row.Cells[0].Value = iNum + e.Row.Index;
        }
        #endregion
    }
}
