/*
 * Thin extension wrappers over Convert's Base64 routines, so byte arrays, memory streams and
 * strings can be turned into Base64 text and back for sending.
 */
using System;
using System.Drawing.Imaging;
using System.IO;

namespace Csgl.Ext
{
    /// <summary>
    /// Buffer / MemoryStream To Base64 str方便发送...
    /// </summary>
    public static class Base64
    {
        public static string ToBase64(this byte[] bytes)
        {
            return Convert.ToBase64String(bytes);
        }

        public static byte[] ToArrayFromBase64(this string str)
        {
            return Convert.FromBase64String(str);
        }

        public static string ToBase64(this MemoryStream stream)
        {
            // ToArray copies the whole buffer regardless of Position, so bytes already read are
            // still encoded.
            return ToBase64(stream.ToArray());
        }

        public static Stream ToStreamFromBase64(this string str)
        {
            return new MemoryStream(ToArrayFromBase64(str));
        }
    }
}
