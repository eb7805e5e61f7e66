/*
 * Percent-encodes a string character by character: letters, digits and @*_+-./ pass through
 * unchanged, other characters below 256 become %XX, and the rest become %uXXXX, with hex digits
 * always in uppercase.
 */
using System.Text;

namespace GardeLin.Utility
{
    /// <summary>
    /// 按 JavaScript 的 escape() 规则编码字符串
    /// </summary>
    public class Escape
    {
        private const string UNRESERVED = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789@*_+-./";

        public string escape(string s)
        {
            StringBuilder sb = new StringBuilder();
            // A null string is treated as empty, so it gives "". Each UTF-16 char is encoded on
            // its own, so one code point outside the BMP turns into two %uXXXX groups.
            foreach (char c in s ?? "")
            {
                if (UNRESERVED.IndexOf(c) >= 0)
                {
                    sb.Append(c);
                }
                else if (c < 256)
                {
                    // A space (32) becomes %20, and é (233) becomes %E9.
                    sb.AppendFormat("%{0:X2}", (int)c);
                }
                else
                {
                    sb.AppendFormat("%u{0:X4}", (int)c);
                }
            }
            return sb.ToString();
        }
    }
}
