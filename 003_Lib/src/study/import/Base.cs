/*
 * Imports plain text into a study as a run of new records. Import cuts the text into blocks at
 * blank lines, ImportRec creates a record after the previous one, and FillRec, which subclasses
 * replace, fills that record from its block. Each new record is passed on so the next one is
 * placed after it, keeping the order of the text.
 */
using Lib.study.recs;
using System;
using System.Linq;

namespace Lib.study.import
{
    public class Base
    {
        public Study study;
        public Base(Study study)
        {
            this.study = study;
        }

        public virtual string Name { get { return ""; } }
        public virtual string Example { get { return ""; } }
        public virtual void Import(string txt)
        {
            // Only CRLF pairs split blocks; text with bare LF line ends stays one block.
            string[] arr = txt.Split(new string[] { "\r\n\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            Rec rec = null;
            // Blocks that trim to nothing are skipped, so runs of three or more line breaks create
            // no empty records.
            arr.ToList().Where(x => Trim(x).Length > 0).ToList().ForEach(x =>
            {
                rec = ImportRec(x, rec);
            });
        }

        public virtual Rec ImportRec(string txt, Rec prevRec)
        {
            Rec rec = study.recs.CreateRec(prevRec, false, false);
            FillRec(Trim(txt), rec);
            return rec;
        }

        public virtual void FillRec(string txt, Rec rec)
        {
            string[] arr = txt.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            // The first line becomes English and the second Russian; further lines are dropped.
            rec.text.Eng = arr[0];
            if (arr.Length > 1)
            {
                rec.text.Rus = arr[1];
            }
        }

        public string Trim(string txt)
        {
            // Only spaces, CR and LF are stripped; tabs stay.
            return txt.Trim(new char[] { ' ', '\r', '\n' });
        }
    }
}
