/*
 * Reads and writes key=value settings in an INI file in the application's base directory. Every
 * call reads the whole file again as UTF-8 lines, and every write rewrites the whole file. Section
 * and key names match without regard to case or to surrounding spaces. A missing file acts as an
 * empty one and is created by the first write.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace GardeLin.UtilityForClient
{
    /// <summary>
    /// 程序目录下的配置文件（INI 格式：[节] 键=值）
    /// </summary>
    public class INIFile
    {
        public const string INI_FILE = "GardeLin.ini";

        private string _sPath;

        public INIFile()
        {
            _sPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, INI_FILE);
        }

        /// <summary>
        /// 读取节中键的值，没有时返回空串
        /// </summary>
        public string GetValueByKey(string sSection, string sKey)
        {
            // Stays null until the first [header] line. Keys above any header therefore match only
            // when sSection itself is null, because string.Equals(null, null) is true.
            string sSectionNow = null;
            foreach (string sLine in ReadLines())
            {
                string s = sLine.Trim();
                if (s.StartsWith("[") && s.EndsWith("]"))
                {
                    sSectionNow = s.Substring(1, s.Length - 2).Trim();
                    continue;
                }
                // i > 0 means the key part must be non-empty, so a line like "=x" is skipped. The
                // first match in the file wins. For "a = b = c" the key is "a" and the value is "b
                // = c".
                int i = s.IndexOf('=');
                if (i > 0 && string.Equals(sSectionNow, sSection, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(s.Substring(0, i).Trim(), sKey, StringComparison.OrdinalIgnoreCase))
                {
                    return s.Substring(i + 1).Trim();
                }
            }
            // A missing file, a missing section and a missing key all give "".
            return "";
        }

        /// <summary>
        /// 写入节中键的值，节或键不存在时添加
        /// </summary>
        public void SetValueByKey(string sSection, string sKey, string sValue)
        {
            List<string> lines = ReadLines();
            string sSectionNow = null;
            int iSectionEnd = -1;
            for (int j = 0; j < lines.Count; j++)
            {
                string s = lines[j].Trim();
                if (s.StartsWith("[") && s.EndsWith("]"))
                {
                    sSectionNow = s.Substring(1, s.Length - 2).Trim();
                    continue;
                }
                if (!string.Equals(sSectionNow, sSection, StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                // Points just past the latest body line of a matching section, blank lines
                // included. A new key is therefore inserted after the section's last line. If the
                // section header appears more than once, the last occurrence with a body is the
                // one used.
                iSectionEnd = j + 1;
                int i = s.IndexOf('=');
                if (i > 0 && string.Equals(s.Substring(0, i).Trim(), sKey, StringComparison.OrdinalIgnoreCase))
                {
                    // Rewrites the whole line as sKey=sValue, so the key is stored with the
                    // caller's casing and without the spaces the old line had.
                    lines[j] = sKey + "=" + sValue;
                    WriteLines(lines);
                    return;
                }
            }
            if (iSectionEnd < 0)
            {
                // Reached when no matching section has any line after its header. The lookup finds
                // a header that stands alone. For example, with the lines "[A]" and "[B]", setting
                // a key in A finds index 0, so the key is inserted at 1, between the two headers.
                iSectionEnd = lines.FindIndex(l => string.Equals(l.Trim(), "[" + sSection + "]", StringComparison.OrdinalIgnoreCase)) + 1;
                // FindIndex gives -1 when no header is found, which makes this 0. The header is
                // then appended at the end of the file and the key goes on the line after it.
                if (iSectionEnd == 0)
                {
                    lines.Add("[" + sSection + "]");
                    iSectionEnd = lines.Count;
                }
            }
            lines.Insert(iSectionEnd, sKey + "=" + sValue);
            WriteLines(lines);
        }

        private List<string> ReadLines()
        {
            return File.Exists(_sPath) ? new List<string>(File.ReadAllLines(_sPath, Encoding.UTF8)) : new List<string>();
        }

        private void WriteLines(List<string> lines)
        {
            File.WriteAllLines(_sPath, lines.ToArray(), Encoding.UTF8);
        }
    }
}
