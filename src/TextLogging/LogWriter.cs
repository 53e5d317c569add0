/*
 * Adds an entry-writing method to a StreamWriter built over a supplied stream.
 */
using System.IO;

namespace TextLogging {
    public class LogWriter : StreamWriter {
        public LogWriter(Stream stream) : base(stream) {
        }

        public void WriteEntry(LogEntry entry) {
        }
    }
}
