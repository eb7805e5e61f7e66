/*
 * Looks up the current goods prices for a business type, optionally narrowed by face value. The
 * constructor binds the business-type combo box to a locally stored table. Each search sends the
 * selected ID and the face-value text to GoodsInformation with the user's session, and binds the
 * returned table to the grid only when doBFLMsg accepts the message.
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
    /// 查询竞价：某业务类型（某面值）的商品现在的进价
    /// </summary>
    public partial class bidSearch : Form
    {
        #region 变量定义
        public Sys_UserEntity FoUserEntity { get; set; }
        #endregion

        #region 构造函数
        public bidSearch(Sys_UserEntity oUserEntity)
        {
            InitializeComponent();
            FoUserEntity = oUserEntity;
            // 业务类型取登录时同步到本地的表
            DataTable dt = new BFLForClient.Dal.BusinessType().GetBusinessType();
            // When the table is null the combo box stays empty, so SelectedValue is null and every
            // search stops at the check in buttonSearch_Click.
            if (dt != null)
            {
                // DisplayMember and ValueMember are set before DataSource, so the binding shows
                // BusinessName and returns ID as soon as it attaches.
                this.comboBoxBusinessType.DisplayMember = "BusinessName";
                this.comboBoxBusinessType.ValueMember = "ID";
                this.comboBoxBusinessType.DataSource = dt;
            }
        }
        #endregion

        #region 界面事件
        /// <summary>
        /// 查询（面值为空时查该业务类型的所有商品）
        /// </summary>
        private void buttonSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.comboBoxBusinessType.SelectedValue == null)
                {
                    MessageBox.Show("请选择业务类型！", "提示");
                    return;
                }
                string sMsg = "";
                // Empty strings fill the filters this form does not offer, and only the trimmed
                // face-value text narrows the query.
                DataTable dt = new GoodsInformation().GetBusinessGoodInformation(FoUserEntity.ID.ToString(), FoUserEntity.SessionID, "",
                    this.comboBoxBusinessType.SelectedValue.ToString(), "", "", "", this.textBoxFaceValue.Text.Trim(), ref sMsg);
                if (Common.Common.doBFLMsg(sMsg))
                {
                    // With column auto-generation off, only the designer columns bound to
                    // FaceValue, Unit and Price are shown, and any other columns in the table stay
                    // hidden.
                    this.dataGridViewGoods.AutoGenerateColumns = false;
                    this.dataGridViewGoods.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, and the grid keeps its previous results.
                new LogWriter().Write(ex.ToString());
            }
        }
        #endregion
    }
}
