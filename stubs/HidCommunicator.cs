// Stand-in for the radio's HID link: these machines have no radio. It does a receiving end's
// work: every block it is sent is appended to the file named by the environment variable
// DMR_HID_OUT (nothing is kept when it is unset), held open until Close.
using System;
using System.IO;

namespace FirmwareUpdater {
    public class HidCommunicator {
        private UsbIdentifier vendorId;
        private UsbIdentifier productId;
        private FileStream output;

        public void SetVendorId(UsbIdentifier id) {
            this.vendorId = id;
        }

        public void SetProductId(UsbIdentifier id) {
            this.productId = id;
        }

        public void Send(byte[] block) {
            string file = Environment.GetEnvironmentVariable("DMR_HID_OUT");
            if (string.IsNullOrEmpty(file)) {
                return;
            }
            if (this.output == null) {
                this.output = new FileStream(file, FileMode.Append, FileAccess.Write, FileShare.Read);
            }
            this.output.Write(block, 0, block.Length);
            this.output.Flush();
        }

        public void Close() {
            if (this.output != null) {
                this.output.Dispose();
                this.output = null;
            }
        }
    }
}
