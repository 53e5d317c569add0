/*
 * Dialog for the startup picture settings: whether to write one, and which file to use. On load it
 * copies AppSettings into the checkbox and the read-only path box. On closing it writes both back,
 * so every way of closing the form saves them. The path box can only be filled by the browse
 * button or from the stored setting.
 */
using System;
using System.Windows.Forms;
namespace DMR
{
    /// <summary>
    /// 开机画面对话框
    /// </summary>
    public partial class IntroScreenForm : Form
    {
        #region "构造":
        public IntroScreenForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the designer's controls exist to be resized.
            this.Scale(AppSettings.CommonDlgScalSize);
        }
        #endregion

        #region "私有":

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDlg = new OpenFileDialog();
            openFileDlg.Filter = "*.JPG|*.JPG|All Files(*.*)|*.*";
            if (openFileDlg.ShowDialog() == DialogResult.OK)
            {
                string strFileName = openFileDlg.FileName;
                // If the dialog is cancelled, the box keeps the path it already had.
                if (strFileName != null)
                {
                    this.txtIntroScreen.Text = strFileName;
                }
            }
        }

        private void IntroScreenForm_Load(object sender, EventArgs e)
        {
            AppSettings.SetControlsFont(this.Controls);
            AppSettings.SetPresentPageDlgFlag(this);

            this.chkWriteIntroScreen.Checked = AppSettings.WriteIntroPageFlag;
            this.txtIntroScreen.Text = AppSettings.IntroScreenPicFile;
        }

        private void IntroScreenForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Values are saved without checking that the file exists.
            AppSettings.WriteIntroPageFlag = this.chkWriteIntroScreen.Checked;
            AppSettings.IntroScreenPicFile = this.txtIntroScreen.Text;
        }
        #endregion
    }
}
