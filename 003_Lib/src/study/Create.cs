/*
 * Creates, deletes and checks on-disk study folders without loading a Study. CreateStudy writes a
 * study.xml skeleton with empty Recs and Roles sections plus the Files and Info sections of fresh
 * objects that have no study; Study's constructor later loads that file.
 */
using Lib.xmlStorage;
using System;
using System.IO;
using System.Xml.Linq;

namespace Lib.study
{
    /// <summary>
    /// Element names for the Info section's children, read and written by Info.
    /// </summary>
    public class Const
    {
        public const string Version = "Version";
        public const string StudyName = "StudyName";
        public const string Author = "Author";
        public const string ISSN = "ISSN";
        public const string DTSaved = "DTSaved";
    }

    public class Create
    {
        public static string CreateStudy(string dir, string name)
        {
            // The null study is never touched here, because InitNewStudy and XSave do not use it.
            var files = new Files(null);
            files.InitNewStudy();

            var info = new Info(null);
            info.InitNewStudy();

            var doc = new XDocument(new XDeclaration("1.0", "utf-8", "yes"),
                new XElement("Study",
                    new XElement(Recs.XRootS()),
                    new XElement(Roles.XRootS()),
                    files.XSave(),
                    info.XSave()
                )
            );

            var path = Path.Combine(dir, name);
            Directory.CreateDirectory(path);
            doc.Save(Path.Combine(path, Files.FILES[FileType.xml]));
            return path;
        }

        public static void DeleteStudy(string dir, string name)
        {
            var path = Path.Combine(dir, name);
            Directory.Delete(path, true);
        }

        /// <summary>
        /// Checks dir itself, not a named subfolder, for an existing study.xml.
        /// </summary>
        public static bool NeedOverrite(string dir)
        {
            var fname = Path.Combine(dir, Files.FILES[FileType.xml]);
            return System.IO.File.Exists(fname);
        }
    }
}
