using System;
using System.Windows.Forms;

namespace DMR
{
    /// <summary>
    /// Main window: its menu opens the page dialogs.
    /// </summary>
    public class MainForm : Form
    {
        public MainForm()
        {
            MenuStrip mnsMain = new MenuStrip();
            ToolStripMenuItem tsmiSetting = new ToolStripMenuItem("Setting");
            tsmiSetting.DropDownItems.Add("Intro Screen", null, this.tsmiIntroScreen_Click);
            tsmiSetting.DropDownItems.Add("Factory Setting", null, this.tsmiFactorySetting_Click);
            mnsMain.Items.Add(tsmiSetting);
            this.Controls.Add(mnsMain);
            this.MainMenuStrip = mnsMain;
            this.Text = "DMR";
        }

        private void tsmiIntroScreen_Click(object sender, EventArgs e)
        {
            using (IntroScreenForm form = new IntroScreenForm())
            {
                form.ShowDialog(this);
            }
        }

        private void tsmiFactorySetting_Click(object sender, EventArgs e)
        {
            using (FactorySettingForm form = new FactorySettingForm())
            {
                form.ShowDialog(this);
            }
        }
    }
}
