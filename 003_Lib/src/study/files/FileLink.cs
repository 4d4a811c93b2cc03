/*
 * Describes one media file of a study by its type, length and speed factor, and stores these as a
 * File element. The path and display name are not stored: both come from Files.FILES by type, and
 * PathFull resolves the name through the owning study.
 */
using System;
using System.Xml.Linq;
using System.IO;

namespace Lib.study.files
{
    public class FileLink
    {
        protected Files files;
        public FileType type;
        public int Length = 0;
        public float koef = 1f;

        public FileLink(Files files)
        {
            this.files = files;
        }

        public FileLink(Files files, FileType type)
        {
            this.files = files;
            this.type = type;
        }

        public string PathFull()
        {
            return files.study.FullPath(Files.FILES[type]);
        }

        public void XLoad(XElement el)
        {
            // Koef is read with the invariant culture, matching XSave, which writes the float
            // through XAttribute in invariant form. A missing attribute makes Value throw a
            // NullReferenceException.
            koef = float.Parse(el.Attribute("Koef").Value, System.Globalization.CultureInfo.InvariantCulture);
            Length = int.Parse(el.Attribute("Length").Value);
            // Type is written as the enum name, so Enum.Parse reads it back; an unknown name
            // throws.
            type = (FileType)System.Enum.Parse(typeof(FileType), el.Attribute("Type").Value);
        }

        public XElement XSave()
        {
            return new XElement(XRoot(),
                new XAttribute("Type", type),
                new XAttribute("Length", Length),
                new XAttribute("Koef", koef)
            );
        }

        public static string XRoot()
        {
            return "File";
        }




        public string OLVName
        {
            get { return Files.FILES[type]; }
        }

        public string OLVType
        {
            get
            {
                return type.ToString();
            }
        }
    }


}
