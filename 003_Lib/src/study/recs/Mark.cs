/*
 * Groups a record's time spans on the English, slow and Russian tracks, looked up by FileType, and
 * carries them through copying, joining and XML. The copy constructor and XLoad replace all three
 * Pos objects, while JoinRec only moves their ends.
 */
using System.Linq;
using System.Xml.Linq;


using Lib;

namespace Lib.study.recs
{
  public class Mark {
    internal Rec rec;

    public Pos Eng   = null;
    public Pos Slow  = null;
    public Pos Rus   = null;

    public Mark(Rec rec) { 
      Eng   = new Pos(this); 
      Slow  = new Pos(this); 
      Rus   = new Pos(this);
      this.rec = rec;
    }

    /// <summary>
    /// Each copied span is zero-length at the source's end, which is where a record created after
    /// the source begins.
    /// </summary>
    public Mark(Rec rec, Mark mark) {
      this.rec = rec;
      Eng  = new Pos(this, mark.Eng);
      Slow = new Pos(this, mark.Slow);
      Rus  = new Pos(this, mark.Rus);
    }

    /// <summary>
    /// Any FileType other than eng, slow or rus falls back to the English span.
    /// </summary>
    public Pos this[FileType name] {
      get {
        if      (name == FileType.eng)  return Eng;
        else if (name == FileType.slow) return Slow;
        else if (name == FileType.rus)  return Rus;
        else return Eng;
      }
    }

    // двигает границу конца записи, для merge
    public void JoinRec(Mark mark) {
      Eng.JoinRec(mark.Eng);
      Slow.JoinRec(mark.Slow);
      Rus.JoinRec(mark.Rus);
    }

    // ---- constructors XLoad ----
    public Mark(Rec rec, XElement el):this(rec) {
      XLoad(el);
    }

                        // xml load
                        public void XLoad(XElement el) { 
                          // The eng element must exist; otherwise Pos.XLoad receives null and
                          // throws. A missing slow or rus element gives a fresh 0–0 span.
                          Eng   = new Pos(this, el.Element (FileType.eng.ToString()));

                          if (el.Elements(FileType.slow.ToString()).Any()) Slow = new Pos(this, el.Element(FileType.slow.ToString()));
                          else Slow = new Pos(this);

                          if (el.Elements(FileType.rus.ToString()).Any())  Rus  = new Pos(this, el.Element(FileType.rus.ToString()));
                          else Rus = new Pos(this);
                        }

                        // xml save
                        public XElement XSave() {
                          XElement res = new XElement(XRoot(), new XElement(FileType.eng.ToString(), Eng.XSave()));
                          // Slow and Rus are written only when End > 0, so a track whose End is 0
                          // reloads as 0–0.
                          if (Slow.End > 0) res.Add(new XElement(FileType.slow.ToString(), Slow.XSave()));
                          if (Rus .End > 0) res.Add(new XElement(FileType.rus .ToString(), Rus .XSave()));
                          return res;
                        }

                        // xml file bindings
                        public static string XRoot() {
                          return "Mark";
                        }
}
}
