// Stand-in for the radio's libusb link: these machines have no radio, and nothing calls it
// beyond its creation.
namespace FirmwareUpdater {
    public class UsbCommunicator {
    }
}
