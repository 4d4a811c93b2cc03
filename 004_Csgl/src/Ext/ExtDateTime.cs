/*
 * Formats dates and time spans as fixed-pattern text, parses the two date patterns back, and snaps
 * dates down or up to a multiple of a span; every truncation routes through Truncate(DateTime,
 * TimeSpan).
 */
using System;
using System.Globalization;
namespace Csgl.Ext
{
    public static class ExtDateTime
    {
        /// <summary>
        /// ParseExact accepts input matching either pattern, so date-only and date-with-seconds
        /// strings both parse.
        /// </summary>
        private static string[] fmts = {
            "yyyy-MM-dd",
            "yyyy-MM-dd HH:mm:ss"
        };

        public static string To_YYYYMMDD(this DateTime obj)
        {
            return obj.ToString("yyyy-MM-dd");
        }

        public static string To_YYYYMMDD_HHMMSS(this DateTime obj)
        {
            return obj.ToString("yyyy-MM-dd HH:mm:ss");
        }

        public static string To_YYYYMMDD_HHMM(this DateTime obj)
        {
            return obj.ToString("yyyy-MM-dd HH:mm");
        }

        public static string To_HHMMSS(this DateTime obj)
        {
            return obj.ToString("HH:mm:ss");
        }

        public static DateTime To_DateTime(this string obj)
        {
            DateTime ret;

            try
            {
                ret = DateTime.ParseExact(obj, fmts, CultureInfo.InvariantCulture, DateTimeStyles.None);
            }
            catch (Exception)
            {
                // Any parse failure, including null input, yields DateTime.MinValue rather than an
                // exception, so callers must test for that value.
                return DateTime.MinValue;
            }
            return ret;
        }

        public static DateTime Truncate(this DateTime dateTime, TimeSpan timeSpan)
        {
            if (timeSpan == TimeSpan.Zero) return dateTime;
            // Ticks are counted from year 1, so for a 5-second span 10:00:07.300 loses 2.3 seconds
            // and becomes 10:00:05.
            return dateTime.AddTicks(-(dateTime.Ticks % timeSpan.Ticks));
        }

        public static DateTime TruncateUp(this DateTime dateTime, TimeSpan timeSpan)
        {
            // A full span is always added, so 10:00:07 rounds up to 10:00:10 but an already
            // aligned 10:00:05 also moves to 10:00:10.
            return Truncate(dateTime, timeSpan) + timeSpan;
        }

        public static DateTime Truncate(this DateTime dateTime, int sec)
        {
            return Truncate(dateTime, TimeSpan.FromSeconds(sec));
        }

        public static DateTime TruncateUp(this DateTime dateTime, int sec)
        {
            return TruncateUp(dateTime, TimeSpan.FromSeconds(sec));
        }

        /// <summary>时间戳，毫秒省略。为了数据库查询和存储用。</summary>
        public static DateTime TruncateToSec(this DateTime dateTime)
        {
            return Truncate(dateTime, TimeSpan.FromSeconds(1));
        }

        public static string To_DDHHMMSS(this TimeSpan t)
        {
            string str = "";
            bool f = false;
            if (t.Days > 0)
            {
                f = true;
                str += t.Days + "d ";
            }
            if (t.Hours > 0 || f)
            {
                f = true;
                str += t.Hours + "h ";
            }
            if (t.Minutes > 0 || f)
            {
                f = true;
                str += t.Minutes + "m ";
            }
            // Leading zero units are omitted, but once a larger unit appears all smaller ones
            // follow: 65 seconds gives "1m 5s", one day and 5 seconds gives "1d 0h 0m 5s".
            str += t.Seconds + "s";
            return str;
        }
    }
}
