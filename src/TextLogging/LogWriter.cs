using System.IO;
using System.Runtime.CompilerServices;

namespace TextLogging {
    public class LogWriter : StreamWriter {
        public LogWriter(Stream stream) : base(stream) {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteEntry(LogEntry entry) {
        }
    }
}
