using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace DMR.Tests
{
    public class PageDialogTests
    {
        private static ToolStripMenuItem MenuItem(MainForm mainForm, string text)
        {
            foreach (ToolStripMenuItem item in ((ToolStripMenuItem)mainForm.MainMenuStrip.Items[0]).DropDownItems)
            {
                if (item.Text == text)
                {
                    return item;
                }
            }
            throw new ArgumentException(text);
        }

        [Fact]
        public void IntroScreenReopensWithWhatWasSavedOnClose()
        {
            using (MainForm mainForm = new MainForm())
            {
                mainForm.Show();
                FormRunner.ClickAndActOnDialog(MenuItem(mainForm, "Intro Screen"), dialog =>
                {
                    Assert.IsType<IntroScreenForm>(dialog);
                    ((CheckBox)dialog.Controls["chkWriteIntroScreen"]).Checked = true;
                    dialog.Controls["txtIntroScreen"].Text = "/tmp/boot.jpg";
                });
                FormRunner.ClickAndActOnDialog(MenuItem(mainForm, "Intro Screen"), dialog =>
                {
                    Assert.True(((CheckBox)dialog.Controls["chkWriteIntroScreen"]).Checked);
                    Assert.Equal("/tmp/boot.jpg", dialog.Controls["txtIntroScreen"].Text);
                    Assert.Same(dialog, AppSettings.PresentPageDlg);
                    Assert.Same(AppSettings.CommonDlgFont, dialog.Controls["btnBrowse"].Font);
                });
            }
        }

        [Fact]
        public void FactorySettingSavesOptionsThatSurviveARestart()
        {
            File.Delete(IniFile.SettingFile);
            AppSettings.LastRadioId = 42;
            using (MainForm mainForm = new MainForm())
            {
                mainForm.Show();
                FormRunner.ClickAndActOnDialog(MenuItem(mainForm, "Factory Setting"), dialog =>
                {
                    Control txtRadioId = dialog.Controls["txtRadioId"];
                    Assert.Equal("00000042", txtRadioId.Text);
                    Assert.Equal("Radio ID (1~16776415)", dialog.Controls["lblRadioID"].Text);
                    ((CheckBox)dialog.Controls["chkOverlapDefault"]).Checked = true;
                    ((CheckBox)dialog.Controls["chkWriteRadioId"]).Checked = true;
                    txtRadioId.Text = "";
                    FormRunner.Type(txtRadioId, "7a3b5");
                    Assert.Equal("735", txtRadioId.Text);
                    txtRadioId.Focus();
                    dialog.Controls["chkWriteRadioId"].Focus();
                    Assert.Equal("00000735", txtRadioId.Text);
                });
            }

            AppDomain restarted = AppDomain.CreateDomain("restart", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                restarted.DoCallBack(ReadOptions);
                Assert.Equal("1 True 735", restarted.GetData("options"));
            }
            finally
            {
                AppDomain.Unload(restarted);
            }
        }

        [Fact]
        public void FactorySettingStaysOpenWhenTheRadioIdIsCleared()
        {
            Exception closingFailure = null;
            ThreadExceptionEventHandler recordFailure = (sender, e) => closingFailure = e.Exception;
            Application.ThreadException += recordFailure;
            try
            {
                using (MainForm mainForm = new MainForm())
                {
                    mainForm.Show();
                    FormRunner.ClickAndActOnDialog(MenuItem(mainForm, "Factory Setting"), dialog =>
                    {
                        Control txtRadioId = dialog.Controls["txtRadioId"];
                        txtRadioId.Focus();
                        txtRadioId.Text = "";
                        FormRunner.ActOnDialog(dialog.Close, messageBox => { });
                        Assert.True(dialog.Visible);
                        txtRadioId.Text = "00000042";
                    });
                }
            }
            finally
            {
                Application.ThreadException -= recordFailure;
            }
            Assert.Null(closingFailure);
        }

        private static void ReadOptions()
        {
            AppDomain.CurrentDomain.SetData("options", AppSettings.OverlapDefault + " " + AppSettings.WriteRadioId + " " + AppSettings.LastRadioId);
        }

        [Fact]
        public void FactoryMessagesComeFromTheLanguageFile()
        {
            Assert.Equal("Please enter a value.", AppSettings.dicCommon["INPUT_REQUIRED_VALUE"]);
            Assert.Equal("The value is out of range.", AppSettings.dicCommon["INVALID_FIELD_VALUE"]);
        }

        [Fact]
        public void ControlsFontReachesNestedControls()
        {
            using (Form form = new Form())
            {
                Panel panel = new Panel();
                Button button = new Button();
                panel.Controls.Add(button);
                form.Controls.Add(panel);
                AppSettings.SetControlsFont(form.Controls);
                Assert.Same(AppSettings.CommonDlgFont, panel.Font);
                Assert.Same(AppSettings.CommonDlgFont, button.Font);
            }
        }
    }
}
