/*
 * PostFees holds three shipping charges as decimals; AddItem sends them as the mail, express and
 * EMS prices. Being a struct, it is copied on assignment, and its default value has all three fees
 * at zero.
 */
namespace GardeLin.APIForWebStation
{
    /// <summary>
    /// 货物邮费
    /// </summary>
    public struct PostFees
    {
        private decimal _normalPost;
        private decimal _expressPost;
        private decimal _emsPost;
        /// <summary>
        /// 初始化新的邮费信息对象
        /// </summary>
        /// <param name="normal"></param>
        /// <param name="express"></param>
        /// <param name="ems"></param>
        public PostFees(decimal normal, decimal express, decimal ems)
        {
            _normalPost = normal;
            _expressPost = express;
            _emsPost = ems;
        }
        /// <summary>
        /// 平邮费用
        /// </summary>
        public decimal Normal
        {
            get { return _normalPost; }
            set { _normalPost = value; }
        }
        /// <summary>
        /// 快递费用
        /// </summary>
        public decimal Express
        {
            get { return _expressPost; }
            set { _expressPost = value; }
        }
        /// <summary>
        /// EMS费用
        /// </summary>
        public decimal Ems
        {
            get { return _emsPost; }
            set { _emsPost = value; }
        }
    }
}
