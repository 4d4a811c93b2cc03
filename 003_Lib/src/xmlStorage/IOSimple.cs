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
            var x = File.ReadAllText(Path);
            return x;
        }

        public override void Write()
        {
            doc.Save(Path);
        }
    }
}
