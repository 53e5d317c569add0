using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using FirmwareUpdater;
using Xunit;

namespace DMR.Tests
{
    public class FirmwareTests
    {
        [Fact]
        public void UpdateSendsTheWholeFileAndClosingReleasesTheLink()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            string firmwareFile = Path.GetTempFileName();
            string received = Path.GetTempFileName();
            File.Delete(received);
            byte[] firmware = new byte[3000];
            new Random(7).NextBytes(firmware);
            File.WriteAllBytes(firmwareFile, firmware);
            Environment.SetEnvironmentVariable("DMR_HID_OUT", received);
            using (FirmwareUpdateForm form = new FirmwareUpdateForm())
            {
                form.Show();
                form.UpdateFirmware(firmwareFile);
                Assert.False(form.IsHidEnabled());
                ProgressBar prgComm = FormRunner.Field<ProgressBar>(form, "prgComm");
                FormRunner.PumpUntil(() => form.IsHidEnabled() && prgComm.Value == 100);
                Assert.True(form.IsHidEnabled());
                Assert.Equal(100, prgComm.Value);
                Assert.Contains("100%...", FormRunner.Field<Label>(form, "lblPrompt").Text);
                Assert.Throws<IOException>(() => File.Open(received, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose());
                form.Close();
            }
            Assert.Equal(firmware, File.ReadAllBytes(received));
            File.Open(received, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
            File.Delete(received);
            File.Delete(firmwareFile);
        }
    }
}
