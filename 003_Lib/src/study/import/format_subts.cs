/*
 * Importers for SRT-style subtitle blocks made of an index line, a time line and text. Subtitles
 * joins all text lines into the English text; SubtitlesRus reads the first text line as English
 * and a single following line as Russian. Times are stored as English marks in tenths of a second.
 */
using Lib.study.recs;
using System.Linq;

namespace Lib.study.import
{
    public class Subtitles : Base
    {
        public Subtitles(Study study) : base(study) { }
        public override string Name { get { return "Subtitles"; } }
        public override string Example
        {
            get
            {
                return @"
302
00:16:21,478 --> 00:16:23,628
We'll just
have to improvise.

303
00:16:26,750 --> 00:16:29,553
I'm getting some heavy,
heavy energy readings

304
00:16:29,553 --> 00:16:31,118
From over there.
";
            }
        }

        /// <summary>
        /// Nothing in this class changes these, so records get no indent and times are stored as
        /// parsed.
        /// </summary>
        recs.Indent indent = recs.Indent.none;
        int offset = 0;
        protected void ParseTime(System.Collections.Generic.List<string> arr, Rec rec)
        {
            System.Text.RegularExpressions.Match m;
            if ((m = System.Text.RegularExpressions.Regex.Match(arr[0], @"(\d{2}):(\d{2}):(\d{2}),(\d{3}) --> (\d{2}):(\d{2}):(\d{2}),(\d{3})")).Success)
            {
                // 00:16:26,750 gives (960 + 26) * 10 + 7 = 9867.
                int start = (int.Parse(m.Groups[1].Value) * 60 * 60 + int.Parse(m.Groups[2].Value) * 60 + int.Parse(m.Groups[3].Value)) * 10 + int.Parse(m.Groups[4].Value) / 100;
                int end = (int.Parse(m.Groups[5].Value) * 60 * 60 + int.Parse(m.Groups[6].Value) * 60 + int.Parse(m.Groups[7].Value)) * 10 + int.Parse(m.Groups[8].Value) / 100;
                rec.mark.Eng.SetStart(start + offset, false);
                rec.mark.Eng.SetEnd(end + offset, false);
                arr.RemoveAt(0);
            }
        }

        protected void ParseInt(System.Collections.Generic.List<string> arr, Rec rec)
        {
            System.Text.RegularExpressions.Match m;
            // The pattern is not anchored, so any first line containing a digit is dropped, even a
            // text line in a block without an index.
            if ((m = System.Text.RegularExpressions.Regex.Match(arr[0], @"\d+")).Success)
            {
                arr.RemoveAt(0);
            }
        }

        public override void FillRec(string txt, Rec rec)
        {
            System.Collections.Generic.List<string> arr = txt.Split(new string[] { "\r\n" }, System.StringSplitOptions.RemoveEmptyEntries).Select(x => Trim(x)).ToList();
            rec.indent = indent;
            ParseInt(arr, rec);
            ParseTime(arr, rec);
            // "We'll just" and "have to improvise." become "We'll just have to improvise."
            rec.text.Eng = string.Join(" ", arr);
        }
    }

    class SubtitlesRus : Subtitles
    {
        public SubtitlesRus(Study study) : base(study) { }
        public override string Name { get { return "SubtitlesRus"; } }
        public override string Example
        {
            get
            {
                return @"
302
00:16:21,478 --> 00:16:23,628
he fell into the hot water!
он упал в горячую воду!

303
00:16:26,750 --> 00:16:29,553
But the third little pig was very smart.
Но третий поросенок был очень умный.

304
00:16:29,553 --> 00:16:31,118
After that, the big bad wolf
После этого большой плохой волк
";
            }
        }
        /// <summary>
        /// These hide the base fields; ParseTime still adds the base class's offset.
        /// </summary>
        recs.Indent indent = recs.Indent.none;
        int offset = 0;
        public override void FillRec(string txt, Rec rec)
        {
            System.Collections.Generic.List<string> arr = txt.Split(new string[] { "\r\n" }, System.StringSplitOptions.RemoveEmptyEntries).Select(x => Trim(x)).ToList();
            rec.indent = indent;
            ParseInt(arr, rec);
            ParseTime(arr, rec);
            // With no text after the time line the list is empty and arr[0] throws.
            rec.text.Eng = Trim(arr[0]);
            arr.RemoveAt(0);
            if (arr.Count == 1)
            {
                rec.text.Rus = Trim(arr[0]);
            }
        }
    }
}
