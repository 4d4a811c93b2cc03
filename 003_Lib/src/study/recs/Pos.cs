/*
 * Stores one record's start and end on one track and changes them through setters that raise
 * record-changed events via the static Study.main rather than the owning record's study. The
 * relative setters go through the same setters, so they raise the same events.
 */
using System;
using System.Xml.Linq;


using Lib;

namespace Lib.study.recs
{
  // хранит начало и конец в миллисекундах
  public class Pos {
    internal Mark mark;

    public int Start = 0;
    public int End   = 0;

    public Pos(Mark mark) { 
      this.mark = mark;
    }

    public Pos(Mark mark, Pos pos) {
      this.mark = mark;
      // Both ends take the source's End, giving a zero-length span at its end.
      Start     = pos.End;
      End       = pos.End;
    }

    public void JoinRec(Pos pos) {
      End  = pos.End;
    }

    public void SetStartRel(int offset) {
      SetStart(Start + offset);
    }

    public void SetEndRel(int offset) {
      SetEnd(End + offset);
    }
    
    // это нужно для перерисовки ListView при изменении times
    public void SetStart(int start, bool call_event = true) {
      Start = start;
      // Keeps End at or above Start by pulling it up; for example, Start 500 over End 300 gives
      // 500–500.
      if (End < Start) End = Start;
      if (call_event) Study.main.events.IRecChanged(mark.rec);
    }

    public void SetEnd(int end, bool call_event = true) {
      // Unlike SetStart, this does not clamp, so an End below Start makes Len negative. The next
      // record is also refreshed because its gap column reads this record's English end.
      End = end;
      if (call_event) {
        Study.main.events.IRecChanged(mark.rec);
        Study.main.events.IRecChanged(mark.rec.GetNextRec());
      }
    }

    // ---- constructors ----
    // new
    public Pos(Mark mark, XElement el) { 
      this.mark = mark;
      XLoad(el); 
    }

    public int Len {
      get { return End - Start; }
    }

                        // xml load
                        public void XLoad(XElement el) {
                          // A missing attribute or non-integer text throws.
                          Start = int.Parse(el.Attribute("Start").Value);
                          End   = int.Parse(el.Attribute("End"  ).Value);
                        }

                        // xml save
                        public Object[] XSave() {
                          return new Object[] {
                            new XAttribute("Start", Start),
                            new XAttribute("End"  , End  )
                          };
                        }
  }
}
