/*
 * Converts strings to and from Base64, with UTF-8 as the byte form both ways, so the two methods
 * round-trip any string.
 */
using System;
using System.Text;

namespace Base64Text
{
    class Base64Converter
    {
        public static string EncodeBase64(string value)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(value);
            return (Convert.ToBase64String(bytes));
        }

        public static string DecodeBase64(string value)
        {
            // Input that is not valid Base64 throws FormatException here.
            byte[] bytes = Convert.FromBase64String(value);
            return Encoding.UTF8.GetString(bytes);
        }
    }
}
