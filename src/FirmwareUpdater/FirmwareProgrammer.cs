using System.ComponentModel;
using System.IO;
using System.Threading;

namespace FirmwareUpdater {
    /// <summary>
    /// Sends a firmware file to the radio through the HID link in blocks. ProgressChanged is
    /// raised on the thread that created the programmer, once a block, ending at 100.
    /// </summary>
    public class FirmwareProgrammer {
        public delegate void ProgressEventHandler(object sender, ProgressEventArgs e);

        public event ProgressEventHandler ProgressChanged;

        public const int BLOCK_SIZE = 1024;

        private SynchronizationContext context = AsyncOperationManager.SynchronizationContext;

        public void Send(HidCommunicator hidComm, string firmwareFile) {
            byte[] firmware = File.ReadAllBytes(firmwareFile);
            for (int offset = 0; offset < firmware.Length; offset += BLOCK_SIZE) {
                byte[] block = new byte[System.Math.Min(BLOCK_SIZE, firmware.Length - offset)];
                System.Array.Copy(firmware, offset, block, 0, block.Length);
                hidComm.Send(block);
                this.OnProgressChanged((int)((long)(offset + block.Length) * 100 / firmware.Length));
            }
            if (firmware.Length == 0) {
                this.OnProgressChanged(100);
            }
        }

        private void OnProgressChanged(int progress) {
            ProgressEventArgs e = new ProgressEventArgs(progress + "%", progress);
            this.context.Post(delegate {
                ProgressEventHandler handler = this.ProgressChanged;
                if (handler != null) {
                    handler(this, e);
                }
            }, null);
        }
    }
}
