using System;

namespace FirmwareUpdater {
    public class ProgressEventArgs : EventArgs {
        public ProgressEventArgs(string message, int progress) {
            this.Message = message;
            this.Progress = progress;
        }

        public string Message { get; private set; }

        /// <summary>
        /// 0 to 100.
        /// </summary>
        public int Progress { get; private set; }
    }
}
