/*
 * Dialog over the locally stored number list that lets the user add, delete or pick a number.
 * Every add or delete re-reads the whole list through doDataBind, so the grid always shows the
 * store rather than edits kept in memory. Picking a number stores it in FPhoneNumber and sets
 * DialogResult to OK, and the caller reads the property once the modal dialog closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GardeLin.BFLForClient.Dal;
using GardeLin.UtilityForClient;

namespace GardeLin.Client.MainPage
{
    /// <summary>
    /// 号码簿：本地保存的充值号码（Dal.PhoneNumber）；选中一个号码交回给主窗口
    /// </summary>
    public partial class PhoneBook : Form
    {
        #region 变量定义
        /// <summary>
        /// 选中的号码
        /// </summary>
        public string FPhoneNumber { get; set; }
        #endregion

        #region 构造函数
        public PhoneBook()
        {
            InitializeComponent();
            // This is set before the first bind so that the grid uses only the designer columns
            // bound to Index, MobileNumber and UserName.
            this.dataGridViewPhoneNumber.AutoGenerateColumns = false;
            doDataBind();
        }
        #endregion

        #region 功能点
        /// <summary>
        /// 列出号码簿
        /// </summary>
        public void doDataBind()
        {
            this.dataGridViewPhoneNumber.DataSource = new PhoneNumber().GetPhoneNumberForDataGrid();
        }

        /// <summary>
        /// 保存号码（同一号码只留一条）；号码要是数字
        /// </summary>
        public bool SavePhoneNumber(string sPhoneNumber, string sName)
        {
            // The number is trimmed and must parse as a long; for example "13812345678" passes,
            // while "138 1234" fails. The text box limits input to 12 characters.
            sPhoneNumber = sPhoneNumber.Trim();
            long lNumber;
            if (sPhoneNumber == "" || !long.TryParse(sPhoneNumber, out lNumber))
            {
                MessageBox.Show("请输入正确的号码！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            bool bolOK = new PhoneNumber().SavePhoneNumber(sPhoneNumber, sName.Trim());
            // The list is rebound whatever the save result, so the grid matches the store.
            doDataBind();
            return bolOK;
        }

        /// <summary>
        /// 选中行的号码，空行为空串
        /// </summary>
        private string getSelectedNumber()
        {
            DataGridViewRow oRow = this.dataGridViewPhoneNumber.CurrentRow;
            // Cells[1] is the number column in the designer's column order, so reordering the
            // columns changes what is read here. A missing row or a null cell gives "".
            return oRow == null || oRow.Cells[1].Value == null ? "" : oRow.Cells[1].Value.ToString().Trim();
        }

        /// <summary>
        /// 交回选中的号码
        /// </summary>
        private void doSelect()
        {
            string sNumber = getSelectedNumber();
            if (sNumber == "")
            {
                MessageBox.Show("请选择号码！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            this.FPhoneNumber = sNumber;
            // Setting DialogResult on a modal form closes it.
            this.DialogResult = DialogResult.OK;
        }
        #endregion

        #region 界面事件
        private void buttonSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The boxes are cleared only on success, so a rejected entry stays visible for
                // correction.
                if (SavePhoneNumber(this.textBoxNumber.Text, this.textBoxName.Text))
                {
                    this.textBoxNumber.Text = "";
                    this.textBoxName.Text = "";
                }
            }
            catch (Exception ex)
            {
                new LogWriter().Write(string.Format("PhoneBook:{0}", ex.ToString()));
            }
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            try
            {
                string sNumber = getSelectedNumber();
                // Without a selection nothing happens, and no message is shown; deleting also
                // requires a Yes answer.
                if (sNumber != "" && DialogResult.Yes == MessageBox.Show(string.Format("确定要删除号码 {0} 吗？", sNumber), "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    new PhoneNumber().DeletePhoneNumber(sNumber);
                    doDataBind();
                }
            }
            catch (Exception ex)
            {
                new LogWriter().Write(string.Format("PhoneBook:{0}", ex.ToString()));
            }
        }

        private void buttonSelect_Click(object sender, EventArgs e)
        {
            doSelect();
        }

        private void dataGridViewPhoneNumber_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, so double-clicking a header does not select a
            // number.
            if (e.RowIndex >= 0)
            {
                doSelect();
            }
        }
        #endregion
    }
}
