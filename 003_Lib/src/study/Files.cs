/*
 * Tracks which files belong to a study, one FileLink per FileType, and keeps that list in step
 * with the study folder and the open media. Entries are loaded from and saved to the Files XML
 * section. AddFileManual and DelFileManual copy or delete the actual file, open or close it
 * through study.media and raise IFilesListChanged. Each type maps to one fixed file name in FILES,
 * so a study holds at most one file per type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lib.study.files;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using Lib.xmlStorage;

namespace Lib.study
{
    public class Files : IXmlStorage
    {
        internal Study study;
        /// <summary>
        /// One link per type; both XLoad and AddFileManual depend on that key being unique.
        /// </summary>
        public Dictionary<FileType, FileLink> dic { get; private set; }


        /// <summary>
        /// Maps a single letter to an audio type.
        /// </summary>
        public static Dictionary<char, FileType> char_file = new Dictionary<char, FileType>()
        { 
            {'e', FileType.eng},
            {'r', FileType.rus},
        };

        public Files(Study study)
        {
            dic = new Dictionary<FileType, FileLink>();
            this.study = study;
        }

        public void XLoad(XElement el)
        {
            // Dictionary.Add throws if the XML lists the same type twice.
            el.Elements(FileLink.XRoot()).ToList().ForEach(x =>
            {
                var l = new FileLink(this);
                l.XLoad(x);
                dic.Add(l.type, l);
            });
        }

        public XElement XSave(params object[] content)
        {
            var el = new XElement(XRoot(), content);

            dic.ToList().ForEach(x => el.Add(x.Value.XSave()));

            return el;
        }

        public string XRoot()
        {
            return "Files";
        }

        /// <summary>
        /// Fixed file name inside the study folder for each type; every stored file is renamed to
        /// its entry here.
        /// </summary>
        public static Dictionary<FileType, string> FILES = new Dictionary<FileType, string>()
        {
            {FileType.xml, "study.xml"},
            {FileType.eng, "english.mp3" },
            {FileType.rus, "russian.mp3"},
            {FileType.video, "video.mp4"},
            {FileType.slow, "slow.mp3"},
            {FileType.zip, "study.zip"},
            {FileType.logo, "logo.jpg"},
        };

        private static List<FileType> media_types = new List<FileType>() { FileType.eng, FileType.rus, FileType.slow, FileType.video, FileType.logo };
        /// <summary>
        /// Links for playable or displayable files, leaving out xml and zip.
        /// </summary>
        public List<FileLink> dic_media_values
        {
            get
            {
                return dic.Values.Where(x => media_types.Contains(x.type)).ToList();
            }
        }

        private static List<FileType> sound_types = new List<FileType>() { FileType.eng, FileType.rus, FileType.slow };
        public List<FileType> dic_sound_keys
        {
            get
            {
                return dic.Keys.Where(x => sound_types.Contains(x)).ToList();
            }
        }

        private static List<FileType> video_types = new List<FileType>() { FileType.video };

        /// <summary>
        /// Logs an error and returns false when the type is already listed or another file already
        /// sits at the target name. A source that already is the target is registered without
        /// copying. After adding the link it opens the file as media. If that throws, the entry is
        /// removed, the media closed and only a copied file deleted, so the list and folder are as
        /// before.
        /// </summary>
        public bool AddFileManual(string fullname, FileType type)
        {
            if (dic.ContainsKey(type))
            {
                study.events.LogError(String.Format("Файл {0} уже есть в списке", fullname));
                return false;
            }
            var target = Path.Combine(study.full_dir, FILES[type]);
            if (fullname != target)
            {
                if (File.Exists(target))
                {
                    study.events.LogError(String.Format("Файл {0} уже есть в папке задания", fullname));
                    return false;
                }
                File.Copy(fullname, target);
            }

            var l = new FileLink(this, type);
            dic.Add(type, l);
            try
            {
                study.media.OpenFile(type);
            }
            catch (Exception)
            {
                dic.Remove(type);
                study.media.CloseFile(type);
                if (fullname != target) File.Delete(target);
                study.events.LogError(String.Format("Файл {0} кривой", fullname));
                return false;
            }
            study.events.IFilesListChanged();

            return true;
        }

        internal void InitNewStudy()
        {
            // Uses the indexer rather than Add, so a second call still leaves one xml link.
            dic[FileType.xml] = new FileLink(this, FileType.xml);
        }

        /// <summary>
        /// Removes the entry and closes its media before deleting the file; always returns true.
        /// </summary>
        public bool DelFileManual(FileLink file)
        {
            dic.Remove(file.type);
            study.media.CloseFile(file.type);
            File.Delete(file.PathFull());
            study.events.IFilesListChanged();
            return true;
        }

        public bool InfoSlow
        {
            get
            {
                return dic.ContainsKey(FileType.slow);

            }
        }

        /// <summary>
        /// 1 when the study has no slow file, otherwise the ratio Media stored on the slow link.
        /// </summary>
        public float InfoSlowKoef
        {
            get
            {
                if (!InfoSlow || !dic.ContainsKey(FileType.slow))
                {
                    return 1f;
                }
                return dic[FileType.slow].koef;
            }
        }
    }
}
