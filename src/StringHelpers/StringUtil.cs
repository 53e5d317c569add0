using System.Runtime.CompilerServices;

namespace StringHelpers {
    internal class StringUtil {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FormatValue(object value) {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ConvertToText(object value) {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public StringUtil() {
        }
    }
}
