using System.IO;
using System.Runtime.CompilerServices;

namespace TextReading {
    public class LogReader : StreamReader {
        public LogReader(Stream stream) : base(stream) {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool TryReadEntry(LogEntry entry) {
            return true;
        }
    }
}
