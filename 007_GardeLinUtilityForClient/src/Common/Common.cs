/*
 * Gives a hardware address that identifies this machine.
 */
using System.Net.NetworkInformation;

namespace GardeLin.UtilityForClient.Common
{
    public static class Common
    {
        /// <summary>
        /// 本机第一块非回环网卡的地址
        /// </summary>
        public static string getNetworkCardID()
        {
            // Returns the address of the first non-loopback interface that reports one, as hex
            // digits with no separators; returns an empty string when none does.
            foreach (NetworkInterface oNic in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (oNic.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                {
                    continue;
                }
                string sAddress = oNic.GetPhysicalAddress().ToString();
                if (sAddress.Length > 0)
                {
                    return sAddress;
                }
            }
            return "";
        }
    }
}
