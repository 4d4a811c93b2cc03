/*
 * Converts between strings and streams using UTF-8.
 */
using System.IO;
using System.Text;

namespace Csgl.Ext
{
    /// <summary>
    /// Ext Of Stream. 扩展几个必要方法。
    /// </summary>
    public static class MStream
    {
        public static string ToStr(this Stream stream)
        {
            // Rewinds before reading, so the stream must be seekable; disposing the reader also
            // closes the stream, leaving it unusable afterwards.
            stream.Position = 0;
            using (var reader =
                new StreamReader(stream, Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }

        public static Stream ToStream(this string src)
        {
            var byteArray = Encoding.UTF8.GetBytes(src);
            return new MemoryStream(byteArray);
        }
    }
}
