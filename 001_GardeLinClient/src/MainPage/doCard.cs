/*
 * Manages a per-account card library, the platform's recharge cards and the auto-send settings
 * behind one tabbed form. Local card types and their cards are read and written through CardType
 * and CardList, keyed by the account name; platform cards go through TopUP using the user ID,
 * session ID and platform ID. Every list refresh funnels through doCardTypeBind, which reloads the
 * type grid and then the card grid for the selected type, so anything that changes the library
 * calls it afterwards. Moving platform cards runs in a fixed order: they are imported locally
 * first and deleted from the platform only if the import succeeded. The trade password and monitor
 * settings are written back into the public properties, on saving and on closing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using GardeLin.BFLForClient;
using GardeLin.BFLForClient.Dal;
using GardeLin.BFLForClient.GardeLinService;
using GardeLin.UtilityForClient;

namespace GardeLin.Client.MainPage
{
    /// <summary>
    /// 卡密生成及发送：本地卡库（Dal.CardType、CardList：卡类型、导入卡密、按类型列出）、
    /// 平台的充值卡（生成、导入卡库、删除）和自动发卡的设置（监控设置的关键字和留言）
    /// </summary>
    public partial class doCard : Form
    {
        #region 变量定义
        /// <summary>
        /// 卡库中未用的卡的状态
        /// </summary>
        private const string UNUSED = "待用";

        /// <summary>
        /// Filled from the constructor; FoBalanceEntity is replaced when card generation returns a
        /// new balance, and FoMonitorSettingEntity is replaced after a successful settings save.
        /// </summary>
        public Sys_UserEntity FoUserEntity { get; set; }
        public PlatForm_informationEntity FoPlatForminformationEntity { get; set; }
        public PlatForm_BalanceEntity FoBalanceEntity { get; set; }
        public Shop_MonitorSettingEntity FoMonitorSettingEntity { get; set; }
        /// <summary>
        /// 1 时保存交易密码（FsTradePassword）
        /// </summary>
        public int FisSaveTradePassword { get; set; }
        /// <summary>
        /// Empty when the save checkbox is unchecked at the time getTradePassword runs; otherwise
        /// it holds the textbox text.
        /// </summary>
        public string FsTradePassword { get; set; }

        /// <summary>
        /// 卡库按账户分开
        /// </summary>
        private string FsUserName
        {
            // Every CardType and CardList call passes this value, so each account only sees its
            // own types and cards.
            get { return this.FoUserEntity.EMailADAccount; }
        }
        #endregion

        #region 构造函数
        /// <param name="iFlag">0 卡库管理，1 卡库设置</param>
        public doCard(int iFlag, Sys_UserEntity oUserEntity, PlatForm_informationEntity oPlatForminformationEntity,
            PlatForm_BalanceEntity oBalanceEntity, Shop_MonitorSettingEntity oMonitorSettingEntity, string sTradePW)
        {
            this.FoUserEntity = oUserEntity;
            this.FoPlatForminformationEntity = oPlatForminformationEntity;
            this.FoBalanceEntity = oBalanceEntity;
            this.FoMonitorSettingEntity = oMonitorSettingEntity;
            this.FsTradePassword = sTradePW;
            // The property assignments above touch no controls, so they can run before
            // InitializeComponent; everything from here on needs the controls to exist.
            InitializeComponent();
            this.dataGridViewCardType.AutoGenerateColumns = false;
            this.dataGridViewCardList.AutoGenerateColumns = false;
            this.dataGridViewPlatformCard.AutoGenerateColumns = false;
            this.textBoxTradePassword.Text = sTradePW ?? "";
            // The box starts checked only when a non-empty password was passed in, so null or ""
            // starts unchecked.
            this.checkBoxSaveTradePassword.Checked = !string.IsNullOrEmpty(sTradePW);
            if (oMonitorSettingEntity != null)
            {
                this.textBoxKeyWord.Text = oMonitorSettingEntity.AutoSendCardKeyWord;
                this.textBoxLeaveWord.Text = oMonitorSettingEntity.AutoSendCardLeaveWord;
            }
            // iFlag 1 opens tab index 2 (settings); any other value opens the first tab.
            this.tabControlCard.SelectedIndex = iFlag == 1 ? 2 : 0;
            // Loads the type grid at once, and through it the card grid for the first selected
            // type.
            doCardTypeBind();
        }
        #endregion

        #region 卡库
        /// <summary>
        /// 选中的卡类型，没有时为空串
        /// </summary>
        private string getKeyword()
        {
            DataGridViewRow oRow = this.dataGridViewCardType.CurrentRow;
            // Returns "" when there is no current row or its first cell is empty; callers treat ""
            // as "no type selected".
            return oRow == null || oRow.Cells[0].Value == null ? "" : oRow.Cells[0].Value.ToString();
        }

        /// <summary>
        /// 列出卡类型和每类的卡数，再列出选中类型的卡
        /// </summary>
        public DataTable doCardTypeBind()
        {
            DataTable dt = new CardType().GetCardTypeAndCount(this.FsUserName);
            // Rebinding can move the current row and raise SelectionChanged. The next line rebinds
            // the card list explicitly anyway, so the two grids match whether or not the event
            // fired.
            this.dataGridViewCardType.DataSource = dt;
            doCardListBind(getKeyword());
            return dt;
        }

        /// <summary>
        /// 列出该类型的卡
        /// </summary>
        public DataTable doCardListBind(string sKeyword)
        {
            // No type selected clears the card grid through a null DataSource instead of querying.
            DataTable dt = sKeyword == "" ? null : new CardList().GetCardList(this.FsUserName, sKeyword);
            this.dataGridViewCardList.DataSource = dt;
            this.groupBoxCardList.Text = sKeyword == "" ? "卡密" : string.Format("卡密：{0}", sKeyword);
            return dt;
        }

        /// <summary>
        /// 添加卡类型（关键字即自动发卡时匹配商品的名称）
        /// </summary>
        public bool doAddCardType(string sKeyword, string sRemark)
        {
            string sMsg = "";
            if (sKeyword.Trim() == "")
            {
                MessageBox.Show("请输入卡类型！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            bool bolOK = new CardType().SaveCardType(sKeyword.Trim(), this.FsUserName, sRemark.Trim(), ref sMsg);
            // The type grid is reloaded whether or not the save succeeded.
            doCardTypeBind();
            // True only if SaveCardType succeeded and doBFLMsg accepts the returned message; the
            // click handler clears the inputs only then.
            return bolOK && GardeLin.Client.Common.Common.doBFLMsg(sMsg);
        }

        /// <summary>
        /// 把卡密导入该类型：每行一张，"卡号 密码"（空格、Tab 或逗号隔开），只有一项时为密码；返回导入的张数
        /// </summary>
        public int doImportCard(string sKeyword, string sCardText)
        {
            List<string> listAccount = new List<string>();
            List<string> listPass = new List<string>();
            foreach (string sLine in sCardText.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // The fields are split on spaces, tabs, ASCII commas and full-width commas. For
                // example, "A001 p1" gives account A001 with password p1, "xyz" gives account ""
                // with password xyz, and "a,b,c" gives account a with password b (c is dropped).
                string[] ary = sLine.Split(new char[] { ' ', '\t', ',', '，' }, StringSplitOptions.RemoveEmptyEntries);
                // A line holding only separators yields no fields and is skipped, so the two lists
                // always stay the same length.
                if (ary.Length > 0)
                {
                    listAccount.Add(ary.Length > 1 ? ary[0] : "");
                    listPass.Add(ary[ary.Length > 1 ? 1 : 0]);
                }
            }
            // The check runs after parsing, so text that is empty or only separators is rejected
            // the same way as a missing type.
            if (sKeyword == "" || listPass.Count == 0)
            {
                MessageBox.Show("请选择卡类型，并输入卡密！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return 0;
            }
            // Both lists are joined with the same separator string, so each account and its
            // password sit at matching positions. Every card is stored with the current time and
            // the unused status.
            bool bolOK = new CardList().SaveCardList(string.Join(",l!xy,", listAccount.ToArray()), string.Join(",l!xy,", listPass.ToArray()),
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), UNUSED, sKeyword, this.FsUserName);
            doCardTypeBind();
            // Reselects the imported type after the rebind; if several rows match, the last one
            // wins.
            foreach (DataGridViewRow oRow in this.dataGridViewCardType.Rows)
            {
                if (oRow.Cells[0].Value != null && oRow.Cells[0].Value.ToString() == sKeyword)
                {
                    this.dataGridViewCardType.CurrentCell = oRow.Cells[0];
                }
            }
            doCardListBind(sKeyword);
            // Returns 0 when the save failed, even though the grids were reloaded.
            return bolOK ? listPass.Count : 0;
        }
        #endregion

        #region 平台充值卡
        /// <summary>
        /// 列出平台的充值卡
        /// </summary>
        public void doPlatformCardBind()
        {
            string sMsg;
            DataTable dt = new TopUP().GetPlatformCardByPlatformID(this.FoUserEntity.ID.ToString(), this.FoUserEntity.SessionID,
                this.FoPlatForminformationEntity.ID.ToString(), out sMsg);
            // The grid is updated only when doBFLMsg accepts the service message; otherwise the
            // previous rows stay.
            if (GardeLin.Client.Common.Common.doBFLMsg(sMsg))
            {
                this.dataGridViewPlatformCard.DataSource = dt;
            }
        }

        /// <summary>
        /// 记下交易密码（选了保存时）
        /// </summary>
        private string getTradePassword()
        {
            this.FisSaveTradePassword = this.checkBoxSaveTradePassword.Checked ? 1 : 0;
            // Unchecking the box clears the stored password, but the method still returns the
            // typed text for the current call.
            this.FsTradePassword = this.checkBoxSaveTradePassword.Checked ? this.textBoxTradePassword.Text : "";
            return this.textBoxTradePassword.Text;
        }
        #endregion

        #region 界面事件
        private void dataGridViewCardType_SelectionChanged(object sender, EventArgs e)
        {
            // Every handler catches and logs with a "doCard:" prefix, so an exception never leaves
            // the UI event.
            try
            {
                doCardListBind(getKeyword());
            }
            catch (Exception ex)
            {
                new LogWriter().Write(string.Format("doCard:{0}", ex.ToString()));
            }
        }

        private void buttonAddType_Click(object sender, EventArgs e)
        {
            try
            {
                if (doAddCardType(this.textBoxKeyword.Text, this.textBoxRemark.Text))
                {
                    this.textBoxKeyword.Text = "";
                    this.textBoxRemark.Text = "";
                }
            }
            catch (Exception ex)
            {
                new LogWriter().Write(string.Format("doCard:{0}", ex.ToString()));
            }
        }

        private void buttonDeleteType_Click(object sender, EventArgs e)
        {
            try
            {
                string sKeyword = getKeyword();
                if (sKeyword != "" && DialogResult.Yes == MessageBox.Show(string.Format("确定要删除卡类型 {0} 和它的卡密吗？", sKeyword), "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    new CardType().DeleteCardType(sKeyword, this.FsUserName);
                    doCardTypeBind();
                }
            }
            catch (Exception ex)
            {
                new LogWriter().Write(string.Format("doCard:{0}", ex.ToString()));
            }
        }

        private void buttonImport_Click(object sender, EventArgs e)
        {
            try
            {
                int iCount = doImportCard(getKeyword(), this.textBoxImport.Text);
                if (iCount > 0)
                {
                    this.textBoxImport.Text = "";
                    this.labelImport.Text = string.Format("已导入 {0} 张卡密", iCount);
                }
            }
            catch (Exception ex)
            {
                new LogWriter().Write(string.Format("doCard:{0}", ex.ToString()));
            }
        }

        private void buttonOpenFile_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.openFileDialogCard.ShowDialog() == DialogResult.OK)
                {
                    // The file is read with the system default encoding and only fills the
                    // textbox; importing still needs the Import button.
                    this.textBoxImport.Text = File.ReadAllText(this.openFileDialogCard.FileName, System.Text.Encoding.Default);
                }
            }
            catch (Exception ex)
            {
                new LogWriter().Write(string.Format("doCard:{0}", ex.ToString()));
                // This handler alone also shows the exception message, for example a file that
                // can't be read.
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void tabControlCard_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Platform cards are fetched from the service only when their tab is shown, and
                // again each time it is reselected.
                if (this.tabControlCard.SelectedTab == this.tabPagePlatformCard)
                {
                    doPlatformCardBind();
                }
            }
            catch (Exception ex)
            {
                new LogWriter().Write(string.Format("doCard:{0}", ex.ToString()));
            }
        }

        private void buttonMakeCard_Click(object sender, EventArgs e)
        {
            try
            {
                string sMsg;
                // The quantity is cast from decimal to int, so any fraction is truncated. The face
                // value is passed as a decimal.
                PlatForm_BalanceEntity oBalanceEntity = new TopUP().doTopUPCard(this.FoUserEntity.ID.ToString(), this.FoUserEntity.SessionID,
                    this.FoPlatForminformationEntity.ID.ToString(), getTradePassword(), this.numericUpDownFaceValue.Value,
                    (int)this.numericUpDownQTY.Value, out sMsg);
                // A null result leaves the cached balance unchanged.
                if (oBalanceEntity != null)
                {
                    this.FoBalanceEntity = oBalanceEntity;
                }
                if (GardeLin.Client.Common.Common.doBFLMsg(sMsg))
                {
                    doPlatformCardBind();
                }
            }
            catch (Exception ex)
            {
                new LogWriter().Write(string.Format("doCard:{0}", ex.ToString()));
            }
        }

        /// <summary>
        /// 平台的卡导入选中的卡类型，导入后从平台删除
        /// </summary>
        private void buttonImportPlatformCard_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = this.dataGridViewPlatformCard.DataSource as DataTable;
                string sKeyword = getKeyword();
                if (dt == null || dt.Rows.Count == 0 || sKeyword == "")
                {
                    MessageBox.Show("请先在卡库管理中选择卡类型，平台要有充值卡！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                string sCardText = "";
                foreach (DataRow dr in dt.Rows)
                {
                    // Each card becomes a "number password" line so that doImportCard parses the
                    // number as the account and the password as the password. A number containing
                    // a space or comma would split into different fields.
                    sCardText += dr["CardNumber"] + " " + dr["CardPassword"] + "\r\n";
                }
                // Platform cards are deleted only after the local import reported at least one
                // card, so a failed import leaves them on the platform.
                if (doImportCard(sKeyword, sCardText) > 0)
                {
                    string sMsg = "";
                    // One delete call per row. sMsg is overwritten each time, so only the last
                    // call's message reaches doBFLMsg.
                    foreach (DataRow dr in dt.Rows)
                    {
                        new TopUP().DeleteTopUPCard(this.FoUserEntity.ID.ToString(), this.FoUserEntity.SessionID,
                            this.FoPlatForminformationEntity.ID.ToString(), dr["ID"].ToString(), out sMsg);
                    }
                    doPlatformCardBind();
                    GardeLin.Client.Common.Common.doBFLMsg(sMsg);
                }
            }
            catch (Exception ex)
            {
                new LogWriter().Write(string.Format("doCard:{0}", ex.ToString()));
            }
        }

        private void buttonDeletePlatformCard_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridViewRow oRow = this.dataGridViewPlatformCard.CurrentRow;
                // Without a current row, or when the row isn't backed by a DataRowView, oRowView
                // is null and nothing is deleted.
                DataRowView oRowView = oRow == null ? null : oRow.DataBoundItem as DataRowView;
                if (oRowView != null && DialogResult.Yes == MessageBox.Show(string.Format("确定要删除充值卡 {0} 吗？", oRowView["CardNumber"]), "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    string sMsg;
                    new TopUP().DeleteTopUPCard(this.FoUserEntity.ID.ToString(), this.FoUserEntity.SessionID,
                        this.FoPlatForminformationEntity.ID.ToString(), oRowView["ID"].ToString(), out sMsg);
                    GardeLin.Client.Common.Common.doBFLMsg(sMsg);
                    doPlatformCardBind();
                }
            }
            catch (Exception ex)
            {
                new LogWriter().Write(string.Format("doCard:{0}", ex.ToString()));
            }
        }

        /// <summary>
        /// 保存自动发卡的关键字和留言（监控设置）
        /// </summary>
        private void buttonSaveSetting_Click(object sender, EventArgs e)
        {
            try
            {
                // Editing the existing entity keeps its other settings, and it changes that entity
                // even when the save later fails.
                Shop_MonitorSettingEntity oEntity = this.FoMonitorSettingEntity ?? new Shop_MonitorSettingEntity();
                oEntity.PlatformID = this.FoPlatForminformationEntity.ID;
                oEntity.AutoSendCardKeyWord = this.textBoxKeyWord.Text.Trim();
                oEntity.AutoSendCardLeaveWord = this.textBoxLeaveWord.Text.Trim();
                string sMsg = "";
                Shop_MonitorSettingEntity oSaved = new ShopSetting().SaveMonitor(this.FoUserEntity.ID.ToString(), this.FoPlatForminformationEntity.ID.ToString(),
                    this.FoUserEntity.SessionID, oEntity, ref sMsg);
                if (GardeLin.Client.Common.Common.doBFLMsg(sMsg))
                {
                    // The entity returned by the service is preferred; if it returns null, the
                    // locally edited one is kept.
                    this.FoMonitorSettingEntity = oSaved ?? oEntity;
                    MessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                new LogWriter().Write(string.Format("doCard:{0}", ex.ToString()));
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void doCard_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close path, including the Close button, so FisSaveTradePassword and
            // FsTradePassword reflect the checkbox when the form closes.
            getTradePassword();
        }
        #endregion
    }
}
