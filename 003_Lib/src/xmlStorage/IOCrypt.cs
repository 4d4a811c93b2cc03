/*
 * Reads an encrypted study file: decrypts it with DES in CBC mode with PKCS7 padding, decodes
 * UTF-8 and drops any text before the first '<' so XDocument.Parse gets markup. Writing is
 * inherited and does nothing.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Lib.xmlStorage
{
    public class IOCrypt : IOBase
    {
        public IOCrypt(string Path) : base(Path)
        {
        }

        /// <summary>
        /// Turns each pair of hex digits into one byte, e.g. "0A1F" into 10 and 31; an odd length
        /// throws on the last pair.
        /// </summary>
        public static byte[] StringToByteArray(string hex)
        {
            var NumberChars = hex.Length;
            var bytes = new byte[NumberChars / 2];
            for (var i = 0; i < NumberChars; i += 2)
                bytes[i / 2] = Convert.ToByte(hex.Substring(i, 2), 16);
            return bytes;
        }

        public override string ReadFile()
        {
            var desKey = StringToByteArray("0000000000000000");
            var desIV = StringToByteArray("0000000000000000");

            var sourceData = File.ReadAllBytes(Path);
            ICryptoTransform desDecrypt;

            var desProv = DES.Create();
            desProv.IV = desIV;
            desProv.Key = desKey;
            desProv.Mode = CipherMode.CBC;
            desProv.Padding = PaddingMode.PKCS7;

            desDecrypt = desProv.CreateDecryptor();
            var res = desDecrypt.TransformFinalBlock(sourceData, 0, sourceData.Length);

            var x = Encoding.UTF8.GetString(res);

            x = x.Substring(x.IndexOf("<"));

            return x;
        }
    }
}
