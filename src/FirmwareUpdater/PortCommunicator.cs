using System.IO.Ports;

namespace FirmwareUpdater {
    /// <summary>
    /// The serial link to the radio; the constructor opens nothing.
    /// </summary>
    public class PortCommunicator {
        private SerialPort port;

        public PortCommunicator(string portName) {
            this.port = new SerialPort(portName);
        }

        public void Close() {
            if (this.port.IsOpen) {
                this.port.Close();
            }
        }
    }
}
