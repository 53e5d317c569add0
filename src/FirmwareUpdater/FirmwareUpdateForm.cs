/*
 * Shows a fixed dialog that sends a firmware file through a HID communicator and reports progress.
 * The constructor wires the programmer's progress event, sets the HID vendor and product
 * identifiers and creates a port communicator for COM2. UpdateFirmware clears hidEnabled, runs the
 * send on a thread-pool thread and restores the flag on the UI thread. Progress events extend the
 * label, move the bar and copy hidEnabled into portEnabled. On closing, the two flags decide which
 * confirmations appear, and then both communicators are closed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace FirmwareUpdater {
    public class FirmwareUpdateForm : Form {
        public bool IsPortEnabled() {
            return this.portEnabled;
        }

        public void SetPortEnabled(bool value) {
            this.portEnabled = value;
        }

        public bool IsHidEnabled() {
            return this.hidEnabled;
        }

        public void SetHidEnabled(bool value) {
            this.hidEnabled = value;
        }

        public FirmwareUpdateForm() {
            // Both flags start true, so a user close before any update shows only the first
            // confirmation.
            this.portEnabled = true;
            this.hidEnabled = true;
            this.InitializeComponent();
            this.firmwareUpdate = new FirmwareProgrammer();
            this.firmwareUpdate.ProgressChanged += new FirmwareProgrammer.ProgressEventHandler(this.firmwareUpdate_ProgressChanged);
            this.hidComm = new HidCommunicator();
            this.libusbComm = new UsbCommunicator();
            this.hidComm.SetVendorId(new UsbIdentifier(1192U));
            this.hidComm.SetProductId(new UsbIdentifier(512U));
            this.portComm = new PortCommunicator("COM2");
            this.lblPrompt.Text = "DMR Configurator Ready.";
        }

        /// <summary>
        /// Sends the firmware file on a worker thread; hidEnabled stays false until it ends.
        /// </summary>
        public void UpdateFirmware(string firmwareFile) {
            // Cleared before queuing so that a close attempt sees the update as running even
            // before the worker starts.
            this.hidEnabled = false;
            ThreadPool.QueueUserWorkItem(delegate {
                this.firmwareUpdate.Send(this.hidComm, firmwareFile);
                // BeginInvoke runs the reset on the UI thread, and only after Send has returned.
                this.BeginInvoke(new MethodInvoker(delegate { this.hidEnabled = true; }));
            });
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            this.portEnabled = true;
            // With portEnabled true and hidEnabled false, the close that follows shows both
            // prompts: first OK, then Yes.
            this.hidEnabled = false;
            base.Close();
        }

        private void FirmwareUpdateForm_FormClosing(object sender, FormClosingEventArgs e) {
            // Only user closes are questioned; other close reasons go straight to closing the
            // communicators.
            if (e.CloseReason == CloseReason.UserClosing) {
                if (this.portEnabled && MessageBox.Show("Close the DMR Configurator?", "Closing Configurator", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK) {
                    e.Cancel = true;
                    return;
                }
                if (!this.hidEnabled && MessageBox.Show("The firmware update is still in progress.\nDo you really want to exit now?", "Firmware Update", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) != DialogResult.Yes) {
                    e.Cancel = true;
                    return;
                }
            }
            // A cancel set before this handler ran also skips closing the communicators.
            if (e.Cancel) {
                return;
            }
            if (this.hidComm != null) {
                this.hidComm.Close();
            }
            if (this.portComm != null) {
                this.portComm.Close();
            }
        }

        private void FirmwareUpdateForm_Load(object sender, EventArgs e) {
            this.btnCancel.Visible = false;
            this.btnCancel.Enabled = false;
        }

        private void firmwareUpdate_ProgressChanged(object sender, ProgressEventArgs e) {
            // The text accumulates: a message "Erase" turns "DMR Configurator Ready." into "DMR
            // Configurator Ready.Erase...".
            this.lblPrompt.Text += e.Message + "...";
            this.prgComm.Value = e.Progress;
            // portEnabled follows hidEnabled, so during a send a user close skips the first
            // question.
            if (!this.hidEnabled) {
                this.portEnabled = false;
                return;
            }
            this.portEnabled = true;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.prgComm = new ProgressBar();
            this.lblPrompt = new Label();
            this.btnCancel = new Button();
            this.prgComm.Location = new Point(20, 58);
            this.prgComm.Name = "prgComm";
            this.prgComm.Size = new Size(334, 28);
            this.prgComm.Style = ProgressBarStyle.Continuous;
            this.prgComm.TabIndex = 3;
            this.lblPrompt.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblPrompt.Location = new Point(20, 24);
            this.lblPrompt.Name = "lblPrompt";
            this.lblPrompt.Size = new Size(336, 25);
            this.lblPrompt.TabIndex = 1;
            this.lblPrompt.Text = "Sending";
            this.lblPrompt.TextAlign = ContentAlignment.MiddleCenter;
            this.btnCancel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnCancel.Location = new Point(138, 102);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            base.AcceptButton = this.btnCancel;
            base.AutoScaleDimensions = new SizeF(6F, 13F);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(380, 148);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.prgComm);
            base.Controls.Add(this.lblPrompt);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FirmwareUpdateForm";
            base.SizeGripStyle = SizeGripStyle.Hide;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Firmware Update";
            base.Load += new EventHandler(this.FirmwareUpdateForm_Load);
            base.FormClosing += new FormClosingEventHandler(this.FirmwareUpdateForm_FormClosing);
        }

        private FirmwareProgrammer firmwareUpdate;

        private PortCommunicator portComm;

        private HidCommunicator hidComm;

        private UsbCommunicator libusbComm;

        private IContainer components;

        private Label lblPrompt;

        private ProgressBar prgComm;

        private Button btnCancel;

        private bool portEnabled;

        private bool hidEnabled;
    }
}
