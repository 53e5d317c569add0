/*
 * Loads three factory options from AppSettings into the dialog when it opens, and writes them back
 * to AppSettings and the INI option node when it closes. The radio ID box is checked when it loses
 * focus. Empty or out-of-range input cancels validation, shows a message and puts focus back in
 * the box. The ID is displayed zero-padded to eight digits.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace DMR
{
    public partial class FactorySettingForm : Form
    {
        public FactorySettingForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Limits the radio ID to eight characters and assigns the InputString taken from SGLib's
        /// STATE table.
        /// </summary>
        private void SetSGTextBox()
        {
            this.txtRadioId.MaxLength = 8;
            this.txtRadioId.InputString = SGLib.STATE[(int)SGLib.T_STATE.STATE_STRING];
        }

        private void FactorySettingForm_Load(object sender, EventArgs e)
        {
            AppSettings.SetLanguageFormText(this);
            this.SetSGTextBox();
            this.chkOverlapDefault.Checked = AppSettings.OverlapDefault > 0;
            this.chkWriteRadioId.Checked = AppSettings.WriteRadioId;
            // Padding matches the eight-character limit; e.g. a stored 1234 shows as "00001234".
            this.txtRadioId.Text = AppSettings.LastRadioId.ToString().PadLeft(8, '0');

        }

        private void FactorySettingForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Failed validation keeps the form open; save once the entry is valid.
            if (e.Cancel)
            {
                return;
            }
            // The check box is stored as 1 or 0, while loading treats any value above zero as
            // checked.
            if (this.chkOverlapDefault.Checked)
            {
                AppSettings.OverlapDefault = 1;
            }
            else
            {
                AppSettings.OverlapDefault = 0;
            }
            IniFile.SetSetting(SGLib.OPTION_NODE, SGLib.OPTION_OVERLAP_DEFAULT, AppSettings.OverlapDefault);
            AppSettings.WriteRadioId = this.chkWriteRadioId.Checked;
            // Convert.ToInt32 accepts the leading zeros added by the Leave handler, so "00001234"
            // is saved as 1234.
            AppSettings.LastRadioId = Convert.ToInt32(this.txtRadioId.Text);
            IniFile.SetSetting(SGLib.OPTION_NODE, SGLib.OPTION_LAST_RADIO_ID, AppSettings.LastRadioId);
            // The bool is written to the INI file as 1 or 0.
            IniFile.SetSetting(SGLib.OPTION_NODE, SGLib.OPTION_RADIO_ID_CHECK, Convert.ToInt32(AppSettings.WriteRadioId));
        }

        private void txtRadioId_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtRadioId.Text))
            {
                e.Cancel = true;
                MessageBox.Show(AppSettings.dicCommon["INPUT_REQUIRED_VALUE"]);
                this.txtRadioId.Focus();
                this.txtRadioId.SelectAll();
                return;
            }

            int iRadioId = Convert.ToInt32(this.txtRadioId.Text);

            // Accepted range is 1 through 16776415 inclusive, so 0 and 16776416 are both rejected.
            if (iRadioId < 1 || iRadioId > 16776415)
            {
                e.Cancel = true;
                System.Windows.Forms.MessageBox.Show(AppSettings.dicCommon["INVALID_FIELD_VALUE"]);
                // An out-of-range entry is replaced with the upper limit and selected so the user
                // can edit it.
                this.txtRadioId.Text = "16776415";
                this.txtRadioId.Focus();
                this.txtRadioId.SelectAll();
            }
        }

        private void txtRadioId_Leave(object sender, System.EventArgs e)
        {
            // Leave fires before Validating, so the validator parses the padded text; e.g. "42"
            // becomes "00000042", which still parses as 42. Text of eight or more characters is
            // left unchanged.
            if (this.txtRadioId.Text.Length < 8)
            {
                this.txtRadioId.Text = this.txtRadioId.Text.PadLeft(8, '0');
            }
        }
    }
}
