/*
 * Represents one record of a study: its position number SID, its fixed ID, name, role, indent,
 * flags, per-track spans in Mark and texts in Text. It reads and writes itself as a Rec XML
 * element and builds new records numbered after the list's highest ID. It also exposes read-only
 * string columns for ObjectListView. Changing the role or name raises a record-changed event
 * through the owning study, and neighbour lookups go through Recs by SID.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Windows.Forms;

using System.Text.RegularExpressions;

using Lib;

using Lib.study;
using Lib.study.roles;

namespace Lib.study.recs
{
  public class Rec {
    public Recs recs;
              public Study study { get { return recs.study; } }
              public string Name { get; private set; }

    public Rec GetNextRec() { return recs.GetNextRec(this); }

    /// <summary>
    /// SID is rewritten by Recs.MarkOrder. ID stays fixed, and deletions and ID lookups match on
    /// it.
    /// </summary>
    public int  SID = 0;   // in story
    public int  ID = 0;    

    public Mark mark = null;
    public Text text = null;

    // дополнительные параметры
    public bool ignore        = false;
    /// <summary>
    /// Each flag is saved as an attribute only when true and loaded as true whenever the attribute
    /// exists, whatever its value.
    /// </summary>
    public bool not_exactly   = false;
    public bool join_next     = false;

    public Indent indent      = Indent.none;
    public string Role        = "";



    // ---- Constructors XLoad ----
    public Rec(Recs recs) { 
                              // The copying constructors and XLoad overwrite this default name
                              // only when they have a name to use.
                              Name = "rec1";
                              this.recs = recs;
                              mark = new Mark (this);
                              text = new Text (this);
                            }
    public Rec(Recs recs, XElement el):this(recs) { 
                              XLoad (el); 
                            }

                              // xml load
                              public void XLoad(XElement el) {
                                // ID comes from TextID, else ID, else SID. Only the SID fallback
                                // also sets SID; otherwise SID stays 0 until Recs renumbers.
                                if (el.Attribute("TextID") != null) {
                                  ID = int.Parse(el.Attribute("TextID").Value);
                                } else if (el.Attribute("ID") != null) {
                                  ID = int.Parse(el.Attribute("ID").Value);
                                } else {
                                  ID = int.Parse(el.Attribute("SID").Value);
                                  SID = ID;
                                }
                                // Name is required; a missing attribute throws.
                                Name      = el.Attribute("Name").Value;
                                if (el.Attribute("Role") != null) Role        = el.Attribute("Role").Value;
                                if (el.Attribute("Ignore") != null) ignore    = true;
                                if (el.Attribute("NotExactly") != null) not_exactly = true;
                                if (el.Attribute("JoinNext")   != null) join_next   = true;
                                // Indent is parsed by enum name, so an unknown value throws
                                // ArgumentException.
                                if (el.Attribute("Indent")     != null) indent      = (Indent)Enum.Parse(typeof(Indent), el.Attribute("Indent").Value);
                                // Replaces the empty mark and text made by the base constructor
                                // with ones read from child elements.
                                mark      = new Mark (this, el.Element(Mark.XRoot()));
                                text      = new Text (this, el.Element(Text.XRoot()));


                              }

                              // xml save
                              public XElement XSave() {
                                // SID, ID and Name are always written. Optional attributes follow
                                // only when they differ from the defaults, matching how XLoad
                                // treats their absence.
                                XElement res = new XElement(XRoot(),
                                            new XAttribute("SID",  SID),
                                            new XAttribute("ID",   ID),
                                            new XAttribute("Name", Name),
                                            mark.XSave(),
                                            text.XSave());
                                if (Role.Length > 0) res.SetAttributeValue("Role", Role);
                                if (ignore)          res.SetAttributeValue("Ignore", ignore);
                                if (not_exactly)     res.SetAttributeValue("NotExactly", not_exactly);
                                if (join_next)       res.SetAttributeValue("JoinNext"  , join_next);
                                if (indent != Indent.none) res.SetAttributeValue("Indent", indent.ToString());
                                return res;
                              }

                              // xml file bindings
                              public static string XRoot() {
                                return "Rec";
                              }

    

    // создает и заполняет новую запись 
    public Rec(Recs recs, Rec rec, FileType audio, int start) : this(recs) {
      // A null source gives a zero-length span at start on the audio track; otherwise the record
      // is built from the source as in the two-argument constructor.
      bool tmp = rec == null ? SetInitional(audio, start) : SetInitional(rec); 
    }

    public Rec(Recs recs, Rec rec) : this(recs) {
      SetInitional(rec); 
    }

    private bool SetInitional(Rec rec) {
      // Computed over the list before this record is added: with IDs 1, 4 and 7 the new ID is 8,
      // and an empty list gives 1.
      ID = recs.GetMaxTextID() + 1;
      if (rec != null) {
        // The lazy prefix plus greedy \d+ anchored at the end take the whole final digit run, so
        // "rec9" gives "rec10" and "line007" gives "line8". A name without trailing digits leaves
        // "rec1", and a digit run beyond int range throws OverflowException.
        Match match = Regex.Match(rec.Name, @"^(?<Name>.*?)(?<Num>\d+)$");
        if (match.Success) Name = match.Groups["Name"].Value + (int.Parse(match.Groups["Num"].Value) + 1);
        // Each span becomes zero-length at the source's end. The text stays the fresh one from the
        // base constructor.
        mark = new Mark(this, rec.mark);   // вызывается конструктор с 2-мя параметрами
      }
      return true;
    }

    private bool SetInitional(FileType audio, int start) {
      ID = recs.GetMaxTextID() + 1;
      // Only the chosen track is set; the other tracks stay 0–0.
      mark[audio].Start = start;
      mark[audio].End   = start;
      return true;
    }

    public void SetRole(Role role) {
      // A null role clears the record's role.
      SetRole(role != null ? role.name: "");
    }

    public void SetRole(string name) {
      Role = name;
      recs.study.events.IRecChanged(this);
    }

    public void SetName(string name) {
      Name = name;
      recs.study.events.IRecChanged(this);
    }

    // wrapper methods for ObjectListView: need for Getter "can not handle a delegate, so consider implementing IGetable"
    public int    OLVID   { get { return ID;   } }
    public int    OLVNum  { get { return SID;  } }
    public string OLVRole { get { return Role; } }
    public string OLVName { get { return Name; } }

    /// <summary>
    /// Shows "+" when PresentEng or PresentRus is true and an empty string otherwise.
    /// </summary>
    public string OLVEngText  { get { return text.PresentEng ? "+" : ""; } }
    public string OLVRusText  { get { return text.PresentRus ? "+" : ""; } }

    public string OLVIndent   { get { 
      switch (indent) {
        case Indent.none:   return "";
        case Indent.once:   return "/";
        case Indent.twice:  return "//";
        default:            return "";
      }
    } }

    /// <summary>
    /// Each track shows its start and length through Media's formatting helpers.
    /// </summary>
    public string OLVEngTime { get { return Media.TimeToStr(mark[FileType.eng].Start); } }
    public string OLVEngLen  { get { return Media.PeriodToStr(mark[FileType.eng].Len); } }
    public string OLVSlowTime { get { return Media.TimeToStr(mark[FileType.slow].Start); } }
    public string OLVSlowLen  { get { return Media.PeriodToStr(mark[FileType.slow].Len); } }
    public string OLVRusTime { get { return Media.TimeToStr(mark[FileType.rus].Start); } }
    public string OLVRusLen  { get { return Media.PeriodToStr(mark[FileType.rus].Len); } }

    public string OLVGap { get { 
                    // The gap is this English start minus the previous record's English end, and
                    // it is negative when they overlap; for example, a start of 3000 after an end
                    // of 2500 passes 500. The first record shows "-".
                    Rec prev_rec = recs.GetPrevRec(this);
                    if (prev_rec != null) return Media.PeriodToStr(mark[FileType.eng].Start - prev_rec.mark[FileType.eng].End);
                    else return "-";
                  } }

    public void ParseWords()
    {
      text.ParseWords(false);
    }

    // fwords
    public void ParseFWords(Dictionary<string, string> h_word_fword)
    {
      text.ParseFWords(h_word_fword);
    }

    /// <summary>
    /// Playback goes to the study's sound object for the given track, which receives this record.
    /// The other overload also passes start and end offsets.
    /// </summary>
    public void Play(FileType name) {
      study.media.sound[name].Play(this, true);
    }
 
    public void Play(FileType name, int StartOffset, int EndOffset) {
      study.media.sound[name].Play(this, true, StartOffset, EndOffset);
    }
  }
}
