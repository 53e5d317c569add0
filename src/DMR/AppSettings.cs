using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ControlExtensions;

namespace DMR
{
    /// <summary>
    /// The options and texts the page dialogs share. The factory options are read back from
    /// the settings file when the program starts; the rest last for the program's run.
    /// </summary>
    internal static class AppSettings
    {
        public static Font CommonDlgFont = new Font("Microsoft Sans Serif", 9F);

        public static Form PresentPageDlg;

        public static bool WriteIntroPageFlag;

        public static string IntroScreenPicFile = "";

        public static int OverlapDefault = IniFile.GetSetting(SGLib.OPTION_NODE, SGLib.OPTION_OVERLAP_DEFAULT, 0);

        public static bool WriteRadioId = IniFile.GetSetting(SGLib.OPTION_NODE, SGLib.OPTION_RADIO_ID_CHECK, 0) != 0;

        public static int LastRadioId = IniFile.GetSetting(SGLib.OPTION_NODE, SGLib.OPTION_LAST_RADIO_ID, 1);

        /// <summary>
        /// Texts of the language file: "Form" and "Form.Control" name a form's texts,
        /// "Common.KEY" the shared messages.
        /// </summary>
        private static Dictionary<string, string> dicLanguage = IniFile.ReadFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language.txt"));

        public static Dictionary<string, string> dicCommon = GetTexts("Common.");

        public static SizeF CommonDlgScalSize
        {
            get
            {
                using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
                {
                    return new SizeF(g.DpiX / 96F, g.DpiY / 96F);
                }
            }
        }

        public static void SetControlsFont(Control.ControlCollection controls)
        {
            foreach (Control control in controls.GetAllControls())
            {
                control.Font = CommonDlgFont;
            }
        }

        public static void SetPresentPageDlgFlag(Form form)
        {
            PresentPageDlg = form;
        }

        public static void SetLanguageFormText(Form form)
        {
            string strText;
            if (dicLanguage.TryGetValue(form.Name, out strText))
            {
                form.Text = strText;
            }
            foreach (Control control in form.Controls.GetAllControls())
            {
                if (dicLanguage.TryGetValue(form.Name + "." + control.Name, out strText))
                {
                    control.Text = strText;
                }
            }
        }

        private static Dictionary<string, string> GetTexts(string strPrefix)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            foreach (KeyValuePair<string, string> pair in dicLanguage)
            {
                if (pair.Key.StartsWith(strPrefix))
                {
                    dic[pair.Key.Substring(strPrefix.Length)] = pair.Value;
                }
            }
            return dic;
        }
    }
}
