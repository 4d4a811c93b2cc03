/*
 * Converts a string-to-string dictionary to and from a "key:value,key:value" text form, and adds
 * lookup and insert helpers that avoid exceptions on missing or duplicate keys.
 */
using System.Collections.Generic;
using System.Text;

namespace Csgl.Ext
{
    public static class DicStrStr
    {
        public static string ToStr(this Dictionary<string, string> d)
        {
            var sb = new StringBuilder();
            foreach (var p in d)
            {
                sb.Append(p.Key).Append(":").Append(p.Value).Append(',');
            }
            var s = sb.ToString();
            // Drops the comma left after the last pair; an empty dictionary gives an empty string.
            s = s.TrimEnd(',');
            return s;
        }

        public static Dictionary<string, string> ToDictionaryFromFormat(this string f)
        {
            var d = new Dictionary<string, string>();
            if (f.Length > 0)
            {
                // Splitting on both separators yields alternating key and value pieces, so keys
                // and values must contain neither ':' nor ','; an odd piece count throws
                // IndexOutOfRangeException and a repeated key throws from Add.
                var li = f.Split(new char[] { ':', ',' });
                for (int i = 0; i < li.Length; i += 2)
                {
                    var key = li[i];
                    var val = li[i + 1];
                    d.Add(key, val);
                }
            }
            return d;
        }

        public static C GetValue<T,C>(this Dictionary<T, C> d, T key, C def)
        {
            if (d.ContainsKey(key)) return d[key];
            return def;
        }

        public static C GetValue<T, C>(this Dictionary<T, C> d, T key)
        {
            return d.GetValue(key, default(C));
        }


        public static bool AddValue<T, C>(this Dictionary<T, C> d, T key, C val)
        {
            if (d.ContainsKey(key)) return false; else
            {
                d.Add(key, val);
                return true;
            }
        }
    }
}
