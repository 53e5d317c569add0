
/*
 * Groups two static helpers that take any object and return a string.
 */
namespace StringHelpers {
    internal class StringUtil {
        public static string FormatValue(object value) {
            return null;
        }

        public static string ConvertToText(object value) {
            return null;
        }

        public StringUtil() {
        }
    }
}
