/*
 * Splits one XML root into named sections, one per registered object. Load hands each object its
 * child element by XRoot, skipping absent ones; Save swaps each section for a fresh XSave and
 * writes the whole document.
 */
using System.Collections.Generic;
using System.Xml.Linq;

namespace Lib.xmlStorage
{
    public class XmlStorage
    {
        private IOBase io;

        private List<IXmlStorage> list = new List<IXmlStorage>();

        private XElement root;

        public XmlStorage(IOBase b)
        {
            io = b;
        }

        public void AddClass(IXmlStorage obj)
        {
            list.Add(obj);
        }

        public void Load()
        {
            root = io.Read();
            list.ForEach(x =>
            {
                var xel = root.Element(x.XRoot());
                if (xel != null)
                {
                    x.XLoad(xel);
                }
            });
        }

        /// <summary>
        /// Requires Load first, since root comes from it; replaced sections move to the end in
        /// registration order.
        /// </summary>
        public void Save()
        {
            list.ForEach(x =>
            {
                if (root.Element(x.XRoot()) != null)
                {
                    root.Element(x.XRoot()).Remove();
                }
                root.Add(x.XSave());
            });
            io.Write();
        }
    }
}
