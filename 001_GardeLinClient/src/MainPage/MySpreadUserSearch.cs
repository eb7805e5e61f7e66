/*
 * Read-only dialog listing the members the user has promoted on the given platform. The
 * constructor stores both entities and loads the grid at once, reading their ID values, so neither
 * can be null when the form is created.
 */
using System.Data;
using System.Windows.Forms;
using GardeLin.BFLForClient;
using GardeLin.BFLForClient.GardeLinService;

namespace GardeLin.Client.MainPage
{
    /// <summary>
    /// 我推广的会员
    /// </summary>
    public partial class MySpreadUserSearch : Form
    {
        public Sys_UserEntity FoUserEntity;
        public PlatForm_informationEntity FoPlatForminformationEntity;

        public MySpreadUserSearch(Sys_UserEntity oUserEntity, PlatForm_informationEntity oPlatForminformationEntity)
        {
            FoUserEntity = oUserEntity;
            FoPlatForminformationEntity = oPlatForminformationEntity;
            InitializeComponent();
            DataGridDataBind();
        }

        /// <summary>
        /// 绑定推广的会员
        /// </summary>
        public void DataGridDataBind()
        {
            string sMsg = "";
            DataTable dt = new UserManagement().GetMySpreadUserByUserID(FoUserEntity.ID.ToString(), FoUserEntity.SessionID,
                FoPlatForminformationEntity.ID.ToString(), ref sMsg);
            // If doBFLMsg rejects sMsg, the count label and grid stay empty. A null table shows a
            // count of 0.
            if (Common.Common.doBFLMsg(sMsg))
            {
                labelCount.Text = string.Format("您共推广了 {0} 位会员。", dt == null ? 0 : dt.Rows.Count);
                // With auto-generation off, only the three designer columns appear, bound through
                // DataPropertyName to EMailADAccount, UserNameChinese and CreateDate.
                dataGridViewUser.AutoGenerateColumns = false;
                dataGridViewUser.DataSource = dt;
            }
        }
    }
}
