/*
 * Round-trips a Rectangle through text as X_Y_Width_Height, e.g. (10, 20, 300, 40) becomes
 * "10_20_300_40".
 */
using System;
using System.Drawing;
using System.Linq;

namespace Csgl.Ext
{
    public static class ExtRectangle
    {
        public static string ToStr(this Rectangle rec)
        {
            return string.Join("_", rec.X, rec.Y, rec.Width, rec.Height);
        }

        public static Rectangle ToRectangleFromFormat(this string str)
        {
            // Fewer than four pieces throws IndexOutOfRangeException; a non-numeric piece throws
            // from int.Parse.
            var arr = str.Split('_').ToList().ConvertAll(x => int.Parse(x)).ToArray();
            return new Rectangle(arr[0], arr[1], arr[2], arr[3]);
        }
    }
}
