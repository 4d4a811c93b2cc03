/*
 * Keeps a study's records in order and carries out every edit on them: creating, deleting, joining
 * and splitting records, shifting or copying time spans per track, setting indents and roles, and
 * loading or saving the list as XML. Order rests on SID, which SetOrder rebuilds by sorting on the
 * English start time and then on ID. GetNextRec and GetPrevRec find neighbours by SID, so any edit
 * that adds or removes records must renumber before neighbours are looked up again. Deleting,
 * joining and splitting end by raising the study's list-changed event, and CreateRec does so
 * unless told not to.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;


using Lib;
using Lib.study;
using Lib.study.roles;
using Lib.study.recs;
using Lib.xmlStorage;

// хранит rec-ы

namespace Lib.study
{
  public class Recs : IXmlStorage { 
    /// <summary>
    /// Holds records in SID order once SetOrder or MarkOrder has run, so a record's SID is its list
    /// position plus one.
    /// </summary>
    public    List <Rec> list { get; private set; }
    internal  Study study;

    // ---- constructors ----
    public Recs(Study study) { 
      list = new List<Rec>();
      this.study = study; 
    }

    // создает новую запись, заполняет параметры для вставки и возвращает ссылку вставленной записи
    public Rec CreateRec(Rec rec, bool sort = true, bool call_event = true) {
      // The new record gets the next free ID and, on every track, a zero-length span at the source
      // record's end, so it sorts by that end time. Its name is the source's name with the
      // trailing number raised by one.
      Rec new_rec = new Rec(this, rec);
      list.Add(new_rec);
      // With sort off, SIDs stay stale until the caller orders the list, and GetNextRec cannot
      // find the new record.
      if (sort) SetOrder(false); 
      if (call_event) study.events.IRecsListChanged();
      return new_rec;
    }

    // удаляет запись и возвращает ссылку на соседнюю к удаленной
    public Rec DelRec(Rec rec) {
      // The neighbour is taken before removal, while SIDs still match list positions. It is null
      // when rec was the last record.
      Rec next = GetNextRec(rec);
      list.RemoveAll(x => x.ID == rec.ID);
      // Renumbering closes the gap left by the removed SID without per-record events; only the
      // list-changed event below is raised.
      MarkOrder(false);
      study.events.IRecsListChanged(); 
      return next;
    }

    /// <summary>
    /// An empty batch returns null and raises no event. The returned neighbour follows the last
    /// element of recs in the order passed, and it is looked up by SID before anything is removed.
    /// </summary>
    public Rec DelRec(List<Rec> recs) {
      if (recs.Count == 0) return null;  
      Rec next = GetNextRec(recs.Last());
      recs.ForEach(rec => list.RemoveAll(x => x.ID == rec.ID));
      MarkOrder(false);
      study.events.IRecsListChanged();
      return next;
    }

    /// <summary>
    /// Strips only spaces, CR and LF from both ends; tabs and other whitespace stay.
    /// </summary>
    public string Trim(string txt) {
      return txt.Trim(new char[] {' ', '\r', '\n'});
    }

    /// <summary>
    /// Merges the next record by SID into rec: Text.JoinRec joins the texts, each track's end moves
    /// to the next record's end, and the next record is deleted. Example: rec at 1000–2000 and next
    /// at 2100–3000 give rec 1000–3000.
    /// </summary>
    public void JoinRec(Rec rec) {
      Rec rec2 = GetNextRec(rec);
      if (rec2 == null) {
        study.events.LogAlert("нет следующей записи");
        return;
      }

      rec.text.JoinRec(rec2.text);
      rec.mark.JoinRec(rec2.mark);
      // DelRec already renumbers and raises the list event. SetOrder then re-sorts and renumbers,
      // and the list event is raised a second time.
      DelRec(rec2);
      SetOrder(false);
      study.events.IRecsListChanged(); 
    }

    /// <summary>
    /// Splits a record at track_val on track type. Each text must be either empty or exactly two
    /// lines.
    /// </summary>
    public void SplitRec(Rec rec, int track_val, FileType type) {
      // проверку можно сделать не здесь
      if (track_val <= rec.mark[type].Start || track_val >= rec.mark[type].End) {
        study.events.LogAlert("трэкер должен быть внутри фразы");
        return;
      }
      // Empty entries are dropped, so "a\r\n\r\nb" still gives two lines, while a bare LF does not
      // split.
      string[] Engs = rec.text.Eng.Split(new string[] {"\r\n"}, StringSplitOptions.RemoveEmptyEntries);
      string[] Russs = rec.text.Rus.Split(new string[] {"\r\n"}, StringSplitOptions.RemoveEmptyEntries);
      // A text that is empty after Trim passes and is not divided; any other text must split into
      // exactly two lines.
      if (Engs.Length != 2 && Trim(rec.text.Eng).Length > 0) {
        study.events.LogAlert("должно быть две строчки англиского текста"); 
        return;
      }
      if (Russs.Length != 2 && Trim(rec.text.Rus).Length > 0) {
        study.events.LogAlert("должно быть две строчки русского текста"); 
        return;
      }

      // CreateRec already sorts and raises the list event. The new record starts as a zero-length
      // span at rec's end on every track, and the loop below turns it into the second half.
      Rec new_rec = CreateRec(rec);
      if (Engs.Length == 2) {
        rec.text.Eng = this.Trim(Engs[0]);
        new_rec.text.Eng = this.Trim(Engs[1]);
      }
      if (Russs.Length == 2) {
        rec.text.Rus = this.Trim(Russs[0]);
        new_rec.text.Rus = this.Trim(Russs[1]);
      }
      // This is the share of the chosen track's span that lies before the tracker. Example: Start
      // 1000, End 3000 and tracker 1500 give 0.25.
      float koef = (float)(track_val - rec.mark[type].Start) / (rec.mark[type].End - rec.mark[type].Start);
      // A track not listed in dic_sound_keys keeps rec's full span, and new_rec keeps its
      // zero-length span at rec's end on that track.
      study.files.dic_sound_keys.ForEach(x => {
        // Every track is cut at the same share of its own span.
        rec    .mark[x].End   = (int)(rec.mark[x].Start + koef * (rec.mark[x].End - rec.mark[x].Start));
        // new_rec keeps the old End copied at creation, so it covers the rest. With koef 0.25, a
        // slow span of 2000–6000 becomes 2000–3000 for rec and 3000–6000 for new_rec; the int cast
        // truncates fractions.
        new_rec.mark[x].Start = rec.mark[x].End;
      });
      // The fields were written directly, so no per-record events fire. Re-sorting is needed
      // because new_rec's English start has moved.
      SetOrder(false);
      study.events.IRecsListChanged(); 
    }

    /// <summary>
    /// End is moved before Start because SetStart pulls End up to Start. With span 100–150 and
    /// offset 100, moving End first gives 200–250. Moving Start first would clamp End to 200 and
    /// then push it to 300.
    /// </summary>
    public void TimeOffset(int offset, FileType type) {
      list.ForEach(x => {
        x.mark[type].SetEndRel(offset);
        x.mark[type].SetStartRel(offset);
      });
    }

    /// <summary>
    /// Rebuilds one track's spans from the English spans scaled by that track's koef and truncated
    /// to int; for example, 2000 with koef 1.5 gives 3000. Start is set first, so any clamp in
    /// SetStart is overwritten by the final End.
    /// </summary>
    public void TimeCopy(FileType type) {
      list.ForEach(x => {
        x.mark[type].SetStart((int)(x.mark[FileType.eng].Start * study.files.dic[type].koef));
        x.mark[type].SetEnd  ((int)(x.mark[FileType.eng].End   * study.files.dic[type].koef));
      });
    }

    // ---- indent ----
    public static List<types.CbItem> indents = new List<types.CbItem>() { 
      new types.CbItem("Нет"     , Indent.none),
      new types.CbItem("Одиночный", Indent.once),
      new types.CbItem("Двойной" , Indent.twice),
    };
    /// <summary>
    /// Maps each Indent back to its CbItem. ToDictionary throws if an Indent appears twice in
    /// indents.
    /// </summary>
    public static Dictionary<Indent, types.CbItem> indents_dic = indents.ToDictionary(x => (Indent)x.Obj, x => x);

    public void SetIndent(Indent indent) {
      list.ForEach(x => {
        x.indent = indent;
        study.events.IRecChanged(x);
      });
    }

    /// <summary>
    /// Indents the first record of each run of same-role records, in list order. Example: roles A,
    /// A, B, A give once, none, once, once. The "-1" start value makes the first record count as
    /// new unless its role is literally "-1".
    /// </summary>
    public void SetIndentRole() {
      string Role = "-1";
      list.ForEach(x => {
        if (x.Role != Role) {
          x.indent = Indent.once;
          Role     = x.Role;
        } else {
          x.indent = Indent.none;
        }
        study.events.IRecChanged(x);
      });
    }
    
    /// <summary>
    /// First throws InvalidOperationException when no record has that ID; GetRecByNum does the same
    /// for a missing SID.
    /// </summary>
    public Rec GetRecByTextID(int TextID)
    {
      return list.Where(x => x.ID == TextID).First();
    }

    public Rec GetRecByNum(int Num)
    {
      return list.Where(x => x.SID == Num).First();
    }

    /// <summary>
    /// Sets SID to list position plus one. A record raises record-changed only if its SID actually
    /// changed, update is set and study.events is not null, so this also runs while events are
    /// still null.
    /// </summary>
    public void MarkOrder(bool update = true) {
      int i = 1;
      list.ForEach(x => {
        if (i != x.SID) {
          x.SID = i;
          if (study.events != null && update) study.events.IRecChanged(x);
        };
        i++;
      });
    }

    /// <summary>
    /// ID breaks ties between equal English starts; for example, two records starting at 0 are
    /// ordered by ID.
    /// </summary>
    public void SetOrder(bool update = true) {
      list.Sort((x, y) => {
        if (x.mark.Eng.Start != y.mark.Eng.Start) 
          return x.mark.Eng.Start.CompareTo(y.mark.Eng.Start);
        else
          return x.ID.CompareTo(y.ID);
      });
      MarkOrder(update);
    }

    /// <summary>
    /// An empty list gives 0, so the first new record gets ID 1.
    /// </summary>
    public int GetMaxTextID() {
      return list.Count > 0 ? list.Max(x => x.ID) : 0;  // Count>0 потому что нет функции max({}) = None
    }

    /// <summary>
    /// Lookups use SID, not list index, so they match list neighbours only after MarkOrder. Both
    /// return null at the ends.
    /// </summary>
    public Rec GetNextRec(Rec rec) {
      return list.Where(x => x.SID == rec.SID + 1).FirstOrDefault();
    }

    public Rec GetPrevRec(Rec rec) {
      return list.Where(x => x.SID == rec.SID - 1).FirstOrDefault();
    }

    public bool CheckContainRole(Role role) {
      return list.Where(x => x.Role == role.name).Count() > 0;
    }

    /// <summary>
    /// Writes fields directly and raises no events. Roles.RemoveRole calls this with an empty name.
    /// </summary>
    public void ReplaceRole(string name_old, string name) {
      list.ForEach(x => {
        if (x.Role == name_old) {
          x.Role = name;
        }
      });
    }

    // ---- positions ----
    public Rec GetRecByPosition(int msec, FileType sel) {
      // Returns the first record in list order whose span on sel contains msec, ends included.
      // Failing that, it takes positioned records (Start > 0) lying wholly before msec and returns
      // the one with the largest Start + End; ties keep the earlier one. Example: msec 5000 with
      // spans 1000–2000 and 3000–4000 gives the second. Returns null if none qualifies.
      Rec last = null;
      foreach (Rec rec in list) {
        if (rec.mark[sel].Start <= msec && msec <= rec.mark[sel].End) return rec;
        if (rec.mark[sel].Start > 0 && rec.mark[sel].Start <= msec && rec.mark[sel].End <= msec) {
          if (last == null || last.mark[sel].Start + last.mark[sel].End < rec.mark[sel].Start + rec.mark[sel].End)
            last = rec;
        }
      }
      return last;
    }

    /// <summary>
    /// A start at or after msec becomes 0, and then an end at or after msec collapses onto the
    /// start, which may have just been cleared. Example with msec 5000: 3000–6000 becomes
    /// 3000–3000, and 5500–7000 becomes 0–0. No events are raised.
    /// </summary>
    public void ClearPositionsAfter(int msec, FileType sel) {
      foreach (Rec rec in list) {
        if (rec.mark[sel].Start >= msec) rec.mark[sel].Start = 0;
        if (rec.mark[sel].End   >= msec) rec.mark[sel].End   = rec.mark[sel].Start;
      }
    }

    /// <summary>
    /// Exact-match test for a record starting at the value on sel; BorderEnd does the same for
    /// ends.
    /// </summary>
    public bool BorderStart(int sec, FileType sel) {
      return list.Any(x => x.mark[sel].Start == sec);
    }

    public bool BorderEnd(int sec, FileType sel) {
      return list.Any(x => x.mark[sel].End == sec);
    }

                        public void XLoad(XElement el) {
                          // Replaces the whole list. SetOrder then renumbers from start times, so
                          // any SID read from the file is overwritten.
                          list = el.Elements(Rec.XRoot()).Select(s => new Rec(this, s)).ToList();
                          SetOrder(true);
                        }

                        internal static string XRootS() {
                          return "Recs";
                        }

                        public XElement XSave(params object[] content) {
                          // Extra content goes into the root first, then one Rec element per
                          // record in current list order.
                          XElement el = new XElement(XRoot(), content);
                          list.ForEach(x => el.Add(x.XSave()));
                          return el;
                        }

                        public string XRoot() {
                          return XRootS();
                        }
                        // xml file bindings

    #region word fwords
    // hash words
    public HashSet<String> ha_words = null;
    /// <summary>
    /// Rebuilds ha_words from scratch as the union of every record's unique words after reparsing
    /// it. The field stays null until the first call.
    /// </summary>
    public void ParseWords()
    {
        ha_words = new HashSet<String>();
        list.ForEach(rec => {
          rec.ParseWords();
            ha_words.UnionWith(rec.text.words_uniq);
        });
    }

    // hash fwords
    public Dictionary<string, int> hdf_fwords = null;
    /// <summary>
    /// Rebuilt on each call. It counts how many entries across all records' hdf_fwords collections
    /// name each fword; for example, an fword listed by three records ends at 3.
    /// </summary>
    public void ParseFWords(Dictionary<string, string> h_word_fword)
    {
        hdf_fwords = new Dictionary<string, int>();
        list.ForEach(rec => {
            rec.ParseFWords(h_word_fword);
            rec.text.hdf_fwords.ToList().ForEach(fword =>
            {
                if (hdf_fwords.ContainsKey(fword)) hdf_fwords[fword]++;
                else hdf_fwords[fword] = 1;
            });
        });
    }
    #endregion
  }
}
