namespace GardeLin.UtilityForClient
{
    /// <summary>
    /// 加密工具（调用方只创建它）
    /// </summary>
    public class CryptographyUtility
    {
    }
}
