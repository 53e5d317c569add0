using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace DMR
{
    /// <summary>
    /// Keeps settings as "Node.Key=Value" lines in a file beside the program.
    /// </summary>
    internal static class IniFile
    {
        public static readonly string SettingFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Settings.ini");

        public static void SetSetting(string strNode, string strKey, int iValue)
        {
            Dictionary<string, string> dicSetting = ReadFile(SettingFile);
            dicSetting[strNode + "." + strKey] = iValue.ToString();
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, string> pair in dicSetting)
            {
                lines.Add(pair.Key + "=" + pair.Value);
            }
            File.WriteAllLines(SettingFile, lines.ToArray(), Encoding.UTF8);
        }

        public static int GetSetting(string strNode, string strKey, int iDefault)
        {
            string strValue;
            int iValue;
            if (ReadFile(SettingFile).TryGetValue(strNode + "." + strKey, out strValue) && int.TryParse(strValue, out iValue))
            {
                return iValue;
            }
            return iDefault;
        }

        /// <summary>
        /// Reads "Key=Value" lines; a missing file gives an empty dictionary.
        /// </summary>
        public static Dictionary<string, string> ReadFile(string strFile)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            if (!File.Exists(strFile))
            {
                return dic;
            }
            foreach (string line in File.ReadAllLines(strFile, Encoding.UTF8))
            {
                int iIndex = line.IndexOf('=');
                if (iIndex > 0)
                {
                    dic[line.Substring(0, iIndex)] = line.Substring(iIndex + 1);
                }
            }
            return dic;
        }
    }
}
