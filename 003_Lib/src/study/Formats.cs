/*
 * Registers the text importers, keyed by their Name, and runs one on imported text before
 * renumbering records and notifying listeners.
 */
using Lib.study.import;
using System.Collections.Generic;

namespace Lib.study
{
    public class Formats
    {
        internal Study study;
        public Dictionary<string, Base> d = new Dictionary<string, Base>();

        public Formats(Study study)
        {
            this.study = study;

            Add(new Music(study));
            Add(new MusicP(study));
            Add(new Subtitles(study));
            Add(new SubtitlesRus(study));
        }

        public void Add(Base cbase)
        {
            // A repeated Name throws.
            d.Add(cbase.Name, cbase);
        }

        /// <summary>
        /// An unknown fmt throws KeyNotFoundException before any record changes.
        /// </summary>
        public void Import(string fmt, string text)
        {
            d[fmt].Import(text);
            study.recs.MarkOrder(false);
            study.events.IRecsListChanged();
        }
    }
}
