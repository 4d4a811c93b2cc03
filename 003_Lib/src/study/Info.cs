/*
 * Holds a study's identity fields and format version, reading and writing them as the Info XML
 * section. Loading rejects any version other than 1 and fills missing fields from defaults; saving
 * stamps the current time first. err and errDescr are filled by Study when loading fails.
 */
using Csgl.Ext;
using Lib.xmlStorage;
using System;
using System.Xml.Linq;

namespace Lib.study
{
    public class Info : IXmlStorage
    {
        private Study study;

        public string issn { get; private set; }

        public string name { get; private set; }

        public string author { get; private set; }

        public string dt_saved { get; private set; }

        public override string ToString()
        {
            return issn;
        }

        public int version = 1;
        /// <summary>
        /// Set by Study before loading; in player mode Media skips measuring lengths and Study
        /// builds no importers.
        /// </summary>
        public bool is_player = false;
        public bool err = false;
        public string errDescr = "";

        public Info(Study study)
        {
            this.study = study;
        }

        /// <summary>
        /// Throws unless Version is present and parses to 1. Defaults chain: issn falls back to the
        /// folder name, name to issn, author to empty. DTSaved must be present.
        /// </summary>
        public virtual void XLoad(XElement el)
        {
            if (el.Element(Const.Version) == null)
            {
                throw new Exception("версия не поддерживается");
            }
            version = int.Parse(el.Element(Const.Version).Value);
            if (version != 1)
            {
                throw new Exception("версия не поддерживается");
            }

            issn = el.GetVal(Const.ISSN, study.GetDirectoryName());
            name = el.GetVal(Const.StudyName, issn);
            author = el.GetVal(Const.Author, "");
            dt_saved = el.Element(Const.DTSaved).Value;
        }

        public string XRoot()
        {
            return "Info";
        }

        internal void InitNewStudy()
        {
        }

        public XElement XSave(params object[] content)
        {
            dt_saved = Csgl.Ext.ExtDateTime.To_YYYYMMDD_HHMM(DateTime.Now);
            return new XElement(XRoot(),
                new XElement(Const.Version, version.ToString()),
                new XElement(Const.DTSaved, dt_saved),
                // A new study has none of these yet; loading then takes their defaults.
                issn == null ? null : new XElement(Const.ISSN, issn),
                name == null ? null : new XElement(Const.StudyName, name),
                author == null ? null : new XElement(Const.Author, author),
                content
            );
        }
    }
}
