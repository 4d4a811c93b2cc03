/*
 * Extension that reads a child element's text, or returns a default when the child is absent.
 */
using System.Xml.Linq;

namespace Csgl.Ext{
    public static class EXTXElement{
            public static string GetVal(this XElement el,string Name,string def=null){
                return el.Element(Name)!=null ? el.Element(Name).Value : def;
            }
    }
}
