/*
 * Two importers for song lyrics. Music reads each block as an English line and an optional Russian
 * line, each trimmed. MusicP also reads leading -- setting lines and an optional subtitle time
 * line before the text. Its indent default and time offset are instance fields, so they carry from
 * block to block in the order Import feeds them.
 */
using Lib.study.recs;
using System.Linq;

namespace Lib.study.import
{
    public class Music : Base
    {
        public Music(Study study) : base(study) { }
        public override string Name { get { return "Music"; } }
        public override string Example
        {
            get
            {
                return @"
Risin' up back on the street,
Воскресая, возвращаюсь на улицы.

Did my time, took my chances
";
            }
        }

        public override void FillRec(string txt, Rec rec)
        {
            string[] arr = txt.Split(new string[] { "\r\n" }, System.StringSplitOptions.RemoveEmptyEntries);
            rec.text.Eng = Trim(arr[0]);
            if (arr.Length > 1)
            {
                rec.text.Rus = Trim(arr[1]);
            }
        }
    }

    public class MusicP : Base
    {
        public MusicP(Study study) : base(study) { }
        public override string Name { get { return "MusicP"; } }
        public override string Example
        {
            get
            {
                return @"
--name part1
00:16:21,478 --> 00:16:23,628
Did my time, took my chances
Я отбыл свой срок, испытал судьбу.

--name part2
Did my time, took my chances
Я отбыл свой срок, испытал судьбу.

Did my time, took my chances
Я отбыл свой срок, испытал судьбу.

Did my time, took my chances
";
            }
        }

        /// <summary>
        /// Default indent and time offset, set by --def indent and --offset lines; they stay in
        /// force for later blocks and for later Import calls on the same instance.
        /// </summary>
        recs.Indent indent = recs.Indent.none;
        int offset = 0;
        /// <summary>
        /// Consumes every leading line that starts with --; each line is tested against all four
        /// patterns, and a line matching none is dropped silently.
        /// </summary>
        void ParseSettings(System.Collections.Generic.List<string> arr, Rec rec)
        {
            while (arr.Count > 0 && arr[0].StartsWith("--"))
            {
                string line = arr[0];
                arr.RemoveAt(0);
                System.Text.RegularExpressions.Match m;
                if ((m = System.Text.RegularExpressions.Regex.Match(line, @"--indent (none|once|twice)")).Success)
                {
                    // --indent applies only to this record, overriding the default FillRec copied
                    // before this runs.
                    rec.indent = (recs.Indent)System.Enum.Parse(typeof(recs.Indent), m.Groups[1].Value);
                }
                if ((m = System.Text.RegularExpressions.Regex.Match(line, @"--def indent (none|once|twice)")).Success)
                {
                    // --def indent changes the default for the following blocks; this record keeps
                    // the old default unless it also has --indent.
                    indent = (recs.Indent)System.Enum.Parse(typeof(recs.Indent), m.Groups[1].Value);
                }
                if ((m = System.Text.RegularExpressions.Regex.Match(line, @"--name (\w+)")).Success)
                {
                    rec.SetName(Trim(m.Groups[1].Value));
                }
                if ((m = System.Text.RegularExpressions.Regex.Match(line, @"--offset (-?\d+)")).Success)
                {
                    // Set before ParseTime runs, so the offset already applies to the time line of
                    // the same block.
                    offset = int.Parse(m.Groups[1].Value);
                }
            }
        }

        void ParseTime(System.Collections.Generic.List<string> arr, Rec rec)
        {
            System.Text.RegularExpressions.Match m;
            if ((m = System.Text.RegularExpressions.Regex.Match(arr[0], @"(\d{2}):(\d{2}):(\d{2}),(\d{3}) --> (\d{2}):(\d{2}):(\d{2}),(\d{3})")).Success)
            {
                // Converts to tenths of a second, dropping the last two millisecond digits:
                // 00:16:21,478 gives (960 + 21) * 10 + 4 = 9814.
                int start = (int.Parse(m.Groups[1].Value) * 60 * 60 + int.Parse(m.Groups[2].Value) * 60 + int.Parse(m.Groups[3].Value)) * 10 + int.Parse(m.Groups[4].Value) / 100;
                int end = (int.Parse(m.Groups[5].Value) * 60 * 60 + int.Parse(m.Groups[6].Value) * 60 + int.Parse(m.Groups[7].Value)) * 10 + int.Parse(m.Groups[8].Value) / 100;
                rec.mark.Eng.SetStart(start + offset, true);
                rec.mark.Eng.SetEnd(end + offset, true);
                // The line is removed only on a match; otherwise the first line stays and is read
                // as English text.
                arr.RemoveAt(0);
            }
        }

        public override void FillRec(string txt, Rec rec)
        {
            System.Collections.Generic.List<string> arr = txt.Split(new string[] { "\r\n" }, System.StringSplitOptions.RemoveEmptyEntries).Select(x => Trim(x)).ToList();
            rec.indent = indent;
            ParseSettings(arr, rec);
            ParseTime(arr, rec);
            // A block made only of -- lines leaves the list empty, and arr[0] throws.
            rec.text.Eng = Trim(arr[0]);
            arr.RemoveAt(0);
            // Russian is taken only when exactly one line is left; with two or more extra lines
            // none is kept.
            if (arr.Count == 1)
            {
                rec.text.Rus = Trim(arr[0]);
            }
        }
    }
}
