/*
 * Base for reading the study XML: subclasses supply the raw text, Read parses it and returns the
 * Study root, and Write may save the parsed doc back.
 */
using System.Xml.Linq;

namespace Lib.xmlStorage
{
    public class IOBase
    {
        protected XDocument doc;
        protected string Path;
        protected string ROOT = "Study";

        public IOBase(string Path)
        {
            this.Path = Path;
        }

        public virtual string ReadFile()
        {
            return "";
        }

        public virtual XElement Read()
        {
            doc = XDocument.Parse(ReadFile());
            return doc.Element(ROOT);
        }

        public virtual void Write()
        {
        }
    }
}
