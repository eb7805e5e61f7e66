/*
 * Holds a helper that reads an entire stream as GB2312 text; the reader's using block disposes the
 * stream once the text is read.
 */
using System.Text;
using System.IO;

namespace GardeLin.APIForWebStation.Robots
{
    /// <summary>
    /// 用于拍拍网的自动化信息采集。
    /// </summary>
    public class WebRobot
    {
        #region [M: Helper.Url]

        private string GetString(Stream input)
        {
            string result = null;
            using (StreamReader reader = new StreamReader(input, Encoding.GetEncoding("gb2312")))
            {
                result = reader.ReadToEnd();
            }
            return result;
        }
        #endregion
    }
}
