/*
 * Holds the English and Russian text of one record, its XML form, and cached word lists drawn from
 * the English text. ParseWords builds and caches the unique lowercase words, and ParseFWords maps
 * them through a dictionary once. SetEng and SetRus report each change through the owning study's
 * events.
 */
using Lib.study.files;
using System.Xml.Linq;
using System.Text.RegularExpressions;
using System.Linq;
using System;
using System.Collections.Generic;

namespace Lib.study.recs
{
    public class Text
    {

        /// <summary>
        /// Back reference used to reach rec.recs.study.events when the text changes.
        /// </summary>
        Rec rec;

        public string Eng;
        public string Rus;

        /// <summary>
        /// Cache filled by ParseWords; null until the first parse.
        /// </summary>
        public List<string> words_uniq = null;
        public HashSet<string> hdf_fwords = null;

        public Text(Rec rec)
        {
            this.rec = rec;

            Eng = "";
            Rus = "";
        }

        public Text(Rec rec, XElement el)
            : this(rec)
        {
            XLoad(el);
        }

        public void XLoad(XElement el)
        {
            // The eng element must exist, since Element returns null otherwise and .Value throws;
            // rus is optional and Rus stays empty when it is absent.
            Eng = el.Element(FileType.eng.ToString()).Value;
            if (el.Elements(FileType.rus.ToString()).Any())
            {
                Rus = el.Element(FileType.rus.ToString()).Value;
            }
        }

        public XElement XSave()
        {
            XElement el = new XElement(
                XRoot(),
                new XElement(FileType.eng.ToString(), Eng)
            );

            // Empty Russian is left out, and XLoad reads that back as empty.
            if (Rus.Length > 0) el.Add(new XElement(FileType.rus.ToString(), Rus));

            return el;
        }

        public bool PresentEng
        {
            get { return Eng.Length > 0; }
        }

        public bool PresentRus
        {
            get { return Rus.Length > 0; }
        }

        public static string XRoot()
        {
            return "Text";
        }

        /// <summary>
        /// Re-parses words with force so words_uniq matches the new Eng before listeners are told
        /// of the change, and drops the fwords of the old text.
        /// </summary>
        public void SetEng(string text)
        {
            Eng = text;
            ParseWords(true);
            hdf_fwords = null;
            rec.recs.study.events.IRecChanged(rec);
        }

        /// <summary>
        /// Only the change is reported; the word caches depend on the English text alone.
        /// </summary>
        public void SetRus(string text)
        {
            Rus = text;
            rec.recs.study.events.IRecChanged(rec);
        }

        public List<string> ParseWords(bool force = false)
        {
            if (words_uniq != null && !force) return words_uniq;
            // Runs of a-z with one optional apostrophe or backtick part, after lowercasing: "Don't
            // rock'n'roll" gives "don't", "rock'n" and "roll", and any character outside a-z
            // splits or ends a word.
            List<string> words = Regex.Matches(Eng.ToLower(), @"([a-z]+(?:[`'][a-z]*)?)", RegexOptions.Singleline).Cast<Match>().ToList().ConvertAll(m => m.ToString());
            words_uniq = words.Distinct().ToList();
            return words_uniq;
        }

        /// <summary>
        /// Needs words_uniq filled by ParseWords first. Runs once per English text (SetEng clears
        /// the set); later calls keep it even if the dictionary changes.
        /// </summary>
        public void ParseFWords(Dictionary<string, string> h_word_fword)
        {
            if (hdf_fwords != null) return;
            hdf_fwords = new HashSet<string>(words_uniq.Where(x => h_word_fword.ContainsKey(x)).Select(x => h_word_fword[x]));
        }

        public void JoinRec(Text text)
        {
            // Each side is appended with one space only when the other text has content, so "Hello
            // " joined with " world" gives "Hello world".
            if (text.Eng.Trim().Length > 0) Eng = Eng.Trim() + " " + text.Eng.Trim();
            if (text.Rus.Trim().Length > 0) Rus = Rus.Trim() + " " + text.Rus.Trim();
        }
    }
}
