// Stand-in for a USB vendor or product ID of the radio's links: it only keeps the number.
namespace FirmwareUpdater {
    public class UsbIdentifier {
        public readonly uint Value;

        public UsbIdentifier(uint value) {
            this.Value = value;
        }
    }
}
