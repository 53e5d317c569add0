/*
 * Adds an entry-reading attempt that returns bool to a StreamReader over a supplied stream.
 */
using System.IO;

namespace TextReading {
    public class LogReader : StreamReader {
        public LogReader(Stream stream) : base(stream) {
        }

        public bool TryReadEntry(LogEntry entry) {
            return true;
        }
    }
}
