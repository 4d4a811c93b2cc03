/*
 * Loads an object from an XElement and saves it back; XRoot returns a string.
 */
using System.Xml.Linq;

namespace Lib.xmlStorage
{
    public interface IXmlStorage
    {
        void XLoad(XElement el);
        XElement XSave(params object[] content);
        string XRoot();
    }
}
