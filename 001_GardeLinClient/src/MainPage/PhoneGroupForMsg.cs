/*
 * Lets the user keep named groups of phone numbers under the current account and hand back one
 * group's numbers as a comma-separated string. doGroupBind reloads the group names, selects the
 * first group and calls doNumberBind, which loads that group's numbers into the grid. Changing the
 * selection rebinds the grid. The grid's DataTable is the shared state: getNumberList reads the
 * numbers back from it, so OK returns exactly what is shown. Add and delete handlers write through
 * the Dal classes and then rebind; their errors are only written to the log.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GardeLin.BFLForClient.Dal;
using GardeLin.BFLForClient.GardeLinService;
using GardeLin.UtilityForClient;

namespace GardeLin.Client.MainPage
{
    /// <summary>
    /// 群发短信的号码组（Dal.PhoneNumberGroup、PhoneNumberList，按账户分开）：选一个组，交回组里的号码（逗号隔开）
    /// </summary>
    public partial class PhoneGroupForMsg : Form
    {
        #region 变量定义
        /// <summary>
        /// Supplies the account key that FsAccount passes to every Dal call, so it must be set
        /// before any binding runs.
        /// </summary>
        public Sys_UserEntity FoUserEntity { get; set; }
        /// <summary>
        /// 选中组的号码，逗号隔开
        /// </summary>
        public string FsSelectedNumberList { get; set; }

        private string FsAccount
        {
            get { return this.FoUserEntity.EMailADAccount; }
        }
        #endregion

        #region 构造函数
        public PhoneGroupForMsg(Sys_UserEntity oUserEntity)
        {
            // Stored before InitializeComponent and doGroupBind because binding reads FsAccount
            // from it.
            this.FoUserEntity = oUserEntity;
            InitializeComponent();
            // Only columns defined on the grid are shown; columns of the returned table are not
            // added automatically.
            this.dataGridViewNumber.AutoGenerateColumns = false;
            doGroupBind();
        }
        #endregion

        #region 功能点
        /// <summary>
        /// 选中的组名，没有时为空串
        /// </summary>
        private string getGroupName()
        {
            return this.listBoxGroup.SelectedItem == null ? "" : this.listBoxGroup.SelectedItem.ToString();
        }

        /// <summary>
        /// 列出账户的号码组
        /// </summary>
        public void doGroupBind()
        {
            this.listBoxGroup.Items.Clear();
            DataTable dt = new PhoneNumberGroup().GetPhoneNumberGroup(this.FsAccount);
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    this.listBoxGroup.Items.Add(dr["GroupName"].ToString());
                }
            }
            // Selecting index 0 shows the first group; with no groups nothing is selected and
            // doNumberBind empties the grid.
            if (this.listBoxGroup.Items.Count > 0)
            {
                this.listBoxGroup.SelectedIndex = 0;
            }
            doNumberBind();
        }

        /// <summary>
        /// 列出选中组的号码
        /// </summary>
        public void doNumberBind()
        {
            // An empty group name binds null, which clears the grid and makes getNumberList return
            // an empty string.
            this.dataGridViewNumber.DataSource = getGroupName() == "" ? null : new PhoneNumberList().GetPhoneNumberList(this.FsAccount, getGroupName());
        }

        /// <summary>
        /// 选中组的号码，逗号隔开
        /// </summary>
        public string getNumberList()
        {
            List<string> list = new List<string>();
            // Reads back what doNumberBind bound; a null or non-DataTable source yields no
            // numbers. Example: rows 111 and 222 give "111,222", and no rows give "".
            DataTable dt = this.dataGridViewNumber.DataSource as DataTable;
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    list.Add(dr["PhoneNumber"].ToString());
                }
            }
            return string.Join(",", list.ToArray());
        }
        #endregion

        #region 界面事件
        private void listBoxGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                doNumberBind();
            }
            catch (Exception ex)
            {
                new LogWriter().Write(string.Format("PhoneGroupForMsg:{0}", ex.ToString()));
            }
        }

        private void buttonAddGroup_Click(object sender, EventArgs e)
        {
            try
            {
                string sGroupName = this.textBoxGroupName.Text.Trim();
                if (sGroupName == "")
                {
                    MessageBox.Show("请输入组名！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                new PhoneNumberGroup().SavePhoneNumberGroup(this.FsAccount, sGroupName);
                this.textBoxGroupName.Text = "";
                // doGroupBind selects the first group, so the new group is then selected by name.
                // If it differs from the first, this raises SelectedIndexChanged and rebinds its
                // numbers.
                doGroupBind();
                this.listBoxGroup.SelectedItem = sGroupName;
            }
            catch (Exception ex)
            {
                new LogWriter().Write(string.Format("PhoneGroupForMsg:{0}", ex.ToString()));
            }
        }

        private void buttonDeleteGroup_Click(object sender, EventArgs e)
        {
            try
            {
                string sGroupName = getGroupName();
                if (sGroupName != "" && DialogResult.Yes == MessageBox.Show(string.Format("确定要删除组 {0} 和组里的号码吗？", sGroupName), "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    // The group's numbers are deleted first, with null as the number argument,
                    // then the group itself; doGroupBind then selects the first remaining group.
                    new PhoneNumberList().DeletePhoneNumberList(this.FsAccount, sGroupName, null);
                    new PhoneNumberGroup().DeletePhoneNumberGroup(this.FsAccount, sGroupName);
                    doGroupBind();
                }
            }
            catch (Exception ex)
            {
                new LogWriter().Write(string.Format("PhoneGroupForMsg:{0}", ex.ToString()));
            }
        }

        private void buttonAddNumber_Click(object sender, EventArgs e)
        {
            try
            {
                long lNumber;
                string sNumber = this.textBoxNumber.Text.Trim();
                // The number must parse as a long, but the trimmed text is what gets saved, so
                // leading zeros stay; the name box may be empty.
                if (getGroupName() == "" || !long.TryParse(sNumber, out lNumber))
                {
                    MessageBox.Show("请先选择号码组，再输入正确的号码！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                new PhoneNumberList().SavePhoneNumberList(this.FsAccount, getGroupName(), this.textBoxName.Text.Trim(), sNumber);
                this.textBoxNumber.Text = "";
                this.textBoxName.Text = "";
                doNumberBind();
            }
            catch (Exception ex)
            {
                new LogWriter().Write(string.Format("PhoneGroupForMsg:{0}", ex.ToString()));
            }
        }

        private void buttonDeleteNumber_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridViewRow oRow = this.dataGridViewNumber.CurrentRow;
                // The second cell's value is passed as the number to delete; with no current row
                // or an empty cell nothing happens.
                if (oRow != null && oRow.Cells[1].Value != null)
                {
                    new PhoneNumberList().DeletePhoneNumberList(this.FsAccount, getGroupName(), oRow.Cells[1].Value.ToString());
                    doNumberBind();
                }
            }
            catch (Exception ex)
            {
                new LogWriter().Write(string.Format("PhoneGroupForMsg:{0}", ex.ToString()));
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.FsSelectedNumberList = getNumberList();
            // An empty string means no group or a group without numbers, so the dialog stays open.
            if (this.FsSelectedNumberList == "")
            {
                MessageBox.Show("请选择有号码的组！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Setting DialogResult closes the modal form, with FsSelectedNumberList already
            // filled.
            this.DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
