/*
 * Assembles one study from the study.xml in full_dir: its file list, records, info, roles and
 * media. The constructor registers info, files, recs and roles with an XmlStorage in that order,
 * loads them, then opens media and builds importers as the flags allow; Save writes the same
 * sections back. Any load failure is caught and recorded on info instead of thrown, so callers
 * must check info.err.
 */
using Lib.media;
using Lib.xmlStorage;
using Lib.study.iface;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;

namespace Lib.study
{
    public class Study
    {
        public Formats formats { get; private set; }
        public Files files { get; private set; }
        public Recs recs { get; private set; }
        public Info info { get; private set; }
        public Media media { get; private set; }
        public string full_dir { get; private set; }
        /// <summary>
        /// Set by every constructor call, so it points at the most recently constructed study.
        /// </summary>
        public static Study main = null;
        public Roles roles { get; private set; }
        public IEvents events { get; private set; }

        protected XmlStorage xml = null;

        /// <summary>
        /// light skips opening media and parsing words. formats stays null in player mode or after
        /// a failure, and media may then be partly open; word parsing still runs unless light.
        /// </summary>
        public Study(string full_dir, IEvents events, bool player, bool light = false)
        {
            this.full_dir = full_dir;
            Study.main = this;
            this.events = events;
            files = new Files(this);
            recs = new Recs(this);
            info = new Info(this);
            info.is_player = player;
            media = new Media(this, files);
            roles = new Roles(this);

            try
            {
                IOBase b = null;
                // A folder without study.xml is reported through info.errDescr, not an exception.
                if (File.Exists(FullPath(Files.FILES[FileType.xml])))
                {
                    b = new IOSimple(FullPath(Files.FILES[FileType.xml]));
                }
                else
                {
                    throw new Exception("это не занятие");
                }

                xml = new XmlStorage(b);
                // info is loaded first, so a version error stops loading before the other
                // sections.
                xml.AddClass(info);
                xml.AddClass(files);
                xml.AddClass(recs);
                xml.AddClass(roles);
                xml.Load();

                if (!light)
                {
                    media.OpenMedia();
                }

                if (!info.is_player)
                {
                    formats = new Formats(this);
                }
            }
            catch (Exception e)
            {
                info.err = true;
                info.errDescr = e.Message;
            }

            if (!light)
            {
                ParseWords();
            }
        }

        public void ParseWords()
        {
            recs.ParseWords();
        }

        public void ParseFWords(Dictionary<string, string> h_word_fword)
        {
            recs.ParseFWords(h_word_fword);
        }

        /// <summary>
        /// The folder's last path segment, used as the default issn.
        /// </summary>
        public string GetDirectoryName()
        {
            var dinfo = new DirectoryInfo(full_dir);
            var issn = dinfo.Name;
            return issn;
        }

        public string FullPath(string file)
        {
            return Path.Combine(full_dir, file);
        }

        public string FullPath(FileType type)
        {
            return FullPath(Files.FILES[type]);
        }

        /// <summary>
        /// Info.XSave stamps a new save time during this write, then listeners hear of the info
        /// change and the save.
        /// </summary>
        public void Save()
        {
            xml.Save();
            events.IInfoChanged();
            events.IStudySaved();
        }

        public void Close()
        {
            media.Close();
        }

        /// <summary>
        /// Asks before replacing an existing archive and returns an empty string if the user
        /// declines; otherwise archives every listed file under its fixed name and returns the
        /// archive path.
        /// </summary>
        public string Zip()
        {
            bool zip_created = true;

            string file = FullPath(FileType.zip);
            if (File.Exists(file))
            {
                if (MessageBox.Show("файл " + file + " существует, перезаписать?", "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    File.Delete(file);
                }
                else
                {
                    zip_created = false;
                }
            }

            if (zip_created)
            {
                using (var zip = ZipFile.Open(file, ZipArchiveMode.Create))
                {
                    files.dic.Values.ToList().ForEach(x =>
                    {
                        zip.CreateEntryFromFile(FullPath(x.type), Files.FILES[x.type], CompressionLevel.Optimal);
                    });
                }

                return file;
            }
            return "";
        }
    }
}
