/*
 * String helpers that treat null and empty as false, test for "true"/"on" flags, shorten text,
 * pull digits out as a number, and decode UTF-8 Base64.
 */
using System;
using System.Text.RegularExpressions;


namespace Csgl.Ext
{
    public static class Str
    {
        public static bool ToBoolPerl(this string obj)
        {
            return obj != null && obj.Length > 0;
        }

        public static bool ToBoolString(this string obj)
        {
            // Case-insensitive and whole-string: "TRUE" and "On" give true, "yes" or "1" give
            // false.
            return obj != null && Regex.IsMatch(obj, @"^(true|on)$", RegexOptions.IgnoreCase);
        }

        public static string Limit(this string str, int limit = 100)
        {
            if (str == null)
            {
                return "";
            }
            else if (str.Length > limit)
            {
                // The suffix is added after the cut, so "abcdef".Limit(3) returns "abc...", six
                // characters long.
                return str.Substring(0, limit) + "...";
            }
            return str;
        }

        public static long ToLong(this string str)
        {
            // Every non-digit is removed, sign included: "a-1b2" gives 12, and a string with no
            // digits throws FormatException.
            return long.Parse(Regex.Replace(str, @"\D", "", RegexOptions.Singleline));
        }

        public static bool NullStartsWith(this string str, string val)
        {
            if (str == null) return false;

            return str.StartsWith(val);
        }

        /// <summary>
        /// 从JS学来的扩展函数，IfElse。。。。。
        /// </summary>
        public static void IfElse(this string obj, Action action1, Action action2)
        {
            if (obj != null && obj.Length > 0)
                action1.Invoke();
            else
                action2.Invoke();
        }

        public static void If(this string obj, Action action1)
        {
            if (obj != null && obj.Length > 0)
                action1.Invoke();
        }

        public static void Else(this string obj, Action action1)
        {
            if (obj == null || obj == "")
                action1.Invoke();
        }

        /// <summary>
        /// Not an extension method; it must be called as Str.FromBase64, and the decoded bytes are
        /// read as UTF-8.
        /// </summary>
        public static string FromBase64(string base64EncodedData)
        {
            var base64EncodedBytes = Convert.FromBase64String(base64EncodedData);
            return System.Text.Encoding.UTF8.GetString(base64EncodedBytes);
        }
    }
}
