/*
 * Reads and writes the study XML as plain text; Write saves the doc built by Read, so Read must
 * come first.
 */
using System.IO;

namespace Lib.xmlStorage
{
    public class IOSimple : IOBase
    {
        public IOSimple(string Path) : base(Path)
        {
        }

        public override string ReadFile()
        {
            return File.ReadAllText(Path);
        }

        public override void Write()
        {
            doc.Save(Path);
        }
    }
}
