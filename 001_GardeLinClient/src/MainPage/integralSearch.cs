/*
 * Shows a read-only grid of the platform's integral trades for one user. The grid is loaded once,
 * in the constructor, from PlatformTrade using the user's ID and SessionID and the platform's ID.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GardeLin.BFLForClient;
using GardeLin.BFLForClient.GardeLinService;

namespace GardeLin.Client.MainPage
{
    /// <summary>
    /// 积分查询：平台得到积分的交易
    /// </summary>
    public partial class integralSearch : Form
    {
        #region 变量定义
        public Sys_UserEntity FoUserEntity { get; set; }
        public PlatForm_informationEntity FoPlatForminformationEntity { get; set; }
        #endregion

        #region 构造函数
        public integralSearch(Sys_UserEntity oUserEntity, PlatForm_informationEntity oPlatForminformationEntity)
        {
            InitializeComponent();
            FoUserEntity = oUserEntity;
            FoPlatForminformationEntity = oPlatForminformationEntity;
            string sMsg;
            DataTable dt = new PlatformTrade().GetTradeForIntegralByPlatformID(FoUserEntity.ID.ToString(), FoUserEntity.SessionID,
                FoPlatForminformationEntity.ID.ToString(), out sMsg);
            if (Common.Common.doBFLMsg(sMsg))
            {
                // With AutoGenerateColumns off, only the four designer columns show, filled
                // through their DataPropertyName; if doBFLMsg rejects sMsg, the grid stays empty.
                this.dataGridViewIntegral.AutoGenerateColumns = false;
                this.dataGridViewIntegral.DataSource = dt;
            }
        }
        #endregion
    }
}
