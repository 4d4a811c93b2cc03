/*
 * Links a trackbar position to playback of one selected media track (eng, rus or slow), draws each
 * rec's marked span on a strip under the trackbar, and turns link clicks and hot keys into play,
 * stop, seek and boundary-nudge calls on media and the rec marks. Three ucPositions controls,
 * keyed by FileType in dic, work as an exclusive selector: checking one sets sel, which the play,
 * stop and seek paths check before acting. While playing, a timer polls the media position and
 * moves the trackbar with ChangeTrack set, so the move does not seek again. The study and rec
 * callbacks enable controls and redraw the strip.
 */
using Lib;
using Lib.study;
using Lib.study.recs;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Csgl.Ext;

namespace Creator.view {
  public partial class PnlTracker : DockContentBase {
    #region param
    /// <summary>
    /// Filled in the constructor with all three FileType keys; each control's Tag holds its own
    /// key, so uc_UICheckOn can cast uc.Tag back to sel.
    /// </summary>
    Dictionary<FileType, ucPositions> dic;
    /// <summary>
    /// Track being played and drawn; null means none is selected.
    /// </summary>
    public FileType? sel;
    #endregion param

    #region prop
    Media media {
      get { return study.media; }
    }
    #endregion prop

    #region var
    System.Drawing.Pen penRed = new System.Drawing.Pen(System.Drawing.Color.Red, 2);
    System.Drawing.Pen penBlue = new System.Drawing.Pen(System.Drawing.Color.Blue, 2);
    System.Drawing.Pen penGreen = new System.Drawing.Pen(System.Drawing.Color.Green, 1);
    System.Drawing.Brush brush = new System.Drawing.SolidBrush(SystemColors.Control);
    System.Drawing.Brush brushRed = new System.Drawing.SolidBrush(System.Drawing.Color.Red);
    /// <summary>
    /// Scratch image for the mark strip. ServDraw builds it only when null and disposes and nulls
    /// it after each blit, so every call redraws from the current marks.
    /// </summary>
    Bitmap bt = null;
    /// <summary>
    /// True only while ServTrackToRealPosition sets track.Value, so track_ValueChanged neither
    /// restarts nor seeks the media for a move it caused.
    /// </summary>
    bool ChangeTrack = false;
    #endregion var

    #region progress
    public PnlTracker() {
      InitializeComponent();

      listControls = new List<object>() {
        track, cbFollow,
        llPlay, llStop, llMove01, llMove01m,
        llMove02, llMove02m,
        llMove10, llMove10m, llMoveBegin,
        llPlayE01, llPlayE01m,
        llPlayE02, llPlayE02m,
        llPlayE05, llPlayE05m,
        llPlayE10, llPlayE10m,
        llPlayS01, llPlayS01m,
        llPlayS02, llPlayS02m,
        llPlayS05, llPlayS05m,
        llPlayS10, llPlayS10m,
      };

      // These four links act on the selected rec; IRecSelected calls ListControl2En with whether a
      // rec is set.
      listControls2 = new List<object>() {
        llPlayPart, llPlaySPart, llMoveStartPart, llMoveEndPart
      };

      #region UC
      dic = new Dictionary<FileType, ucPositions>() {
        { FileType.eng, ucEng}, { FileType.rus, ucRus}, { FileType.slow, ucSlow}
      };
      // Every control shares this panel's trackbar and reports checking through UICheckOn.
      dic.Keys.ToList().ForEach(x => {
        dic[x].Tag = x;
        dic[x].track = track;
        dic[x].UICheckOn += uc_UICheckOn;
      });
      #endregion UC

      Init();
    }
    public override void IRecChanged(Rec rec) {
      dic.Values.ToList().ForEach(x => {
        x.IRecChanged(rec);
      });
      ServDraw();
    }
    /// <summary>
    /// Switching tracks converts the trackbar position. sel is read into first_sel before it is
    /// overwritten, so the conversion out of slow time sees the old track.
    /// </summary>
    void uc_UICheckOn(ucPositions uc) {
      //remember first
      var first_sel = sel;

      // Checking one control unchecks the rest.
      dic.Values.Where(x => x != uc).ToList().ForEach(x => x.UIChecked = false);
      sel = (FileType)uc.Tag;
      int length = media.GetLength(sel.Value);
      if (first_sel == FileType.slow)
      { 
        // Order matters: a WinForms TrackBar throws when Value is set outside Minimum..Maximum and
        // clamps Value when Maximum drops below it. The position leaves slow time before Maximum
        // changes, and enters slow time only after Maximum holds the slow length.
        track.Value = media.ChangePos(track.Value, true);
      }
      track.Maximum = length;
      if (sel == FileType.slow) track.Value = media.ChangePos(track.Value, false);
      lbLong.Text = Media.TimeToStr(track.Maximum);
      ServDraw();
    }
    public override void IStudyOpened(Study study) {
      dic.Values.ToList().ForEach(x => {
        x.IStudyOpened(study);
      });
      ListControlEn(true);
      SetEnabled();
      ServDraw();
    }
    public override void IStudyClosed() {
      dic.Values.ToList().ForEach(x => {
        x.UIChecked = false;
        x.IStudyClosed();
      });
      ListControlEn(false);
      dic.Keys.ToList().ForEach(x => dic[x].Enabled = false);
    }
    /// <summary>
    /// The tracker stays closed for a failed study, whose media may lack the track kept from the
    /// last lesson, so that track is dropped.
    /// </summary>
    public override void IStudyOpenedErr(Study study) {
      sel = null;
    }
    public override void IRecSelected(Rec rec) {
      ListControl2En(rec != null ? true : false);
      dic.Values.ToList().ForEach(x => {
        x.IRecSelected(rec);
      });
      ServDraw();
    }
    public override void IFilesListChanged() {
      SetEnabled();
    }
    List<ucPositions> UcEnabled {
      get { return dic.Values.ToList().Where(x => x.Enabled).ToList(); }
    }
    ucPositions UcChecked {
      // First throws InvalidOperationException when no control is checked.
      get { return dic.Values.ToList().Where(x => x.UIChecked).ToList().First(); }
    }
    /// <summary>
    /// Disables every control, then enables only the keys listed in study.files.dic_sound_keys. A
    /// key missing from dic would throw KeyNotFoundException.
    /// </summary>
    void SetEnabled() {
      dic.Keys.ToList().ForEach(x => {
        dic[x].Enabled = false;
      });
      study.files.dic_sound_keys.ForEach(x => dic[x].Enabled = true);
      // A selection whose track lost its sound is unchecked and dropped.
      if (sel.HasValue && !dic[sel.Value].Enabled) {
        dic[sel.Value].UIChecked = false;
        sel = null;
      }
      // With none checked, the first enabled control in dic's order is checked.
      if (UcEnabled.Count > 0 && !UcEnabled.Any(x => x.UIChecked)) {
        UcEnabled.First().UIChecked = true;
      }
    }
    #endregion progress

    #region events
    /// <summary>
    /// The Tag is a signed offset passed as Play's third argument; the end variant passes it as the
    /// fourth. Labels pair text with tags, e.g. «0.5s with -5 and 1s» with 10.
    /// </summary>
    private void llPlayModifedStart_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
      if (sel.HasValue && rec != null) {
        int i = int.Parse(((LinkLabel)sender).Tag.ToString());
        media.Play(sel.Value, rec, i, 0);
      }
    }
    private void llPlayModifedEnd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
      if (sel.HasValue && rec != null) {
        int i = int.Parse(((LinkLabel)sender).Tag.ToString());
        media.Play(sel.Value, rec, 0, i);
      }
    }
    private void llPlay_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
      if (sel.HasValue) {
        media.Play(sel.Value, track.Value);
      }
    }
    private void llStop_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
      if (sel.HasValue) {
        media.Stop(sel.Value);
      }
    }
    /// <summary>
    /// When the user moves the bar, playing media restarts from the new value and stopped media
    /// only seeks; with ChangeTrack set, only the label and playhead update.
    /// </summary>
    private void track_ValueChanged(object sender, EventArgs e) {
      lbTime.Text = Media.TimeToStr(track.Value);

      if (sel.HasValue) {
        if (media.IsPlay(sel.Value) && !ChangeTrack) {
          media.Play(sel.Value, track.Value);
        }
        else if (!ChangeTrack) {
          media.Seek(sel.Value, track.Value);
        }
      }

      ServDrawTrack();
    }
    /// <summary>
    /// Both the strip and the playhead leave a 13 px margin on each side. Example: track width 863
    /// gives width 837; with Maximum 1000, scale is 0.837, so a rec marked 200..400 spans x
    /// 167..334.
    /// </summary>
    void ServDraw() {
      if (bt == null) {
        #region generate
        int width = track.Size.Width - 26;
        if (width <= 0) width = 1;
        int height = 20;
        bt = new Bitmap(width, height);
        Graphics graph = Graphics.FromImage(bt);
        graph.FillRectangle(brush, 0, 0, track.Size.Width, height);

        int recID = rec != null ? rec.ID : 0;

        double scale = (double)width / track.Maximum;
        int left = 0;

        graph.DrawLine(penGreen, new Point(0, 0), new Point(width, 0));
        int ystart = 7;
        if (sel.HasValue && study != null) {
          foreach (var r in study.recs.list) {
            int start = 0;
            int end = 0;
            start = r.mark[sel.Value].Start;
            end = r.mark[sel.Value].End;
            int xstart = (int)(left + (scale * start));
            int xend = (int)(left + (scale * end));
            // The selected rec is red, others blue; the start tick rises from the line and the end
            // tick drops below it.
            Pen pen = recID == r.ID ? penRed : penBlue;
            graph.DrawLine(pen, new Point(xstart, ystart), new Point(xend, ystart));
            graph.DrawLine(pen, new Point(xstart, ystart - 7), new Point(xstart, ystart));
            graph.DrawLine(pen, new Point(xend, ystart + 7), new Point(xend, ystart));
          }
        }
        graph.Dispose();
        #endregion generate
      }

      // CreateGraphics draws straight to the panel and nothing keeps the image, so IPaint calls
      // ServDraw to put it back.
      var g = pnlLine.CreateGraphics();
      g.DrawImage(bt, 13, 10);
      g.Dispose();
      bt.Dispose();
      bt = null;
      ServDrawTrack();
    }
    public override void IRecsListChanged() {
      base.IRecsListChanged();
      ServDraw();
    }
    /// <summary>
    /// Clears the top 10 px band and draws the playhead tick. Example: Value 250 of Maximum 1000
    /// with width 863 gives per 0.25 and v = 13 + 209 = 222.
    /// </summary>
    void ServDrawTrack() {
      var g = pnlLine.CreateGraphics();
      float per = (float)track.Value / (float)track.Maximum;
      int v = 13 + (int)(per * (float)(track.Size.Width - 26));
      g.FillRectangle(brush, 13, 0, track.Size.Width - 26, 10);
      g.DrawLine(penGreen, new Point(v, 0), new Point(v, 9));
      g.Dispose();
    }
    /// <summary>
    /// The TrackBar raises ValueChanged inside the Value setter, so the flag is already set when
    /// the handler runs.
    /// </summary>
    void ServTrackToRealPosition(int sec) {
      ChangeTrack = true;
      track.Value = sec;
      ChangeTrack = false;
    }
    /// <summary>
    /// A colour set here lasts until the next tick, which resets both panels first.
    /// </summary>
    void ServPlayBorder(int sec) {
      if (!sel.HasValue) return;

      bool start = study.recs.BorderStart(sec, sel.Value);
      bool end = study.recs.BorderEnd(sec, sel.Value);

      if (start) {
        panelStart.BackColor = Color.Red;
      }

      if (end) {
        panelEnd.BackColor = Color.Blue;
      }
    }
    /// <summary>
    /// Reports the rec under the playhead only while cbFollow is checked.
    /// </summary>
    void ServPlayRec(int sec) {
      if (!sel.HasValue) return;
      if (!cbFollow.Checked) return;

      events.IRecPlayed(study.recs.GetRecByPosition(sec, sel.Value));
    }
    /// <summary>
    /// Runs while the timer is enabled, but does nothing without a study and a selected track.
    /// </summary>
    private void tmrStatus_Tick(object sender, EventArgs e) {
      if (study == null || !sel.HasValue) return;

      if (panelStart.BackColor != SystemColors.Control) panelStart.BackColor = SystemColors.Control;
      if (panelEnd.BackColor != SystemColors.Control) panelEnd.BackColor = SystemColors.Control;

      if (media.IsPlay(sel.Value)) {
        lbStatus.Text = "PLAY";
        int sec = media.GetPosition(sel.Value);
        ServTrackToRealPosition(sec);
        ServPlayBorder(sec);
        ServPlayRec(sec);
      }
      else {
        lbStatus.Text = "STOP";
      }
    }
    public override void IPaint() {
      ServDraw();
    }
    private void track_Scroll(object sender, EventArgs e) {
    }

    private void llPlayPart_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
      if (sel.HasValue && rec != null) {
        media.Play(sel.Value, rec);
      }

    }

    private void llPlaySPart_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
      if (sel.HasValue && rec != null) {
        media.Play(sel.Value, rec.mark[sel.Value].Start);
      }
    }

    /// <summary>
    /// Clamps the move to the trackbar range. Example: Value 5 with Tag -10 gives -5, below
    /// Minimum, so n becomes Minimum.
    /// </summary>
    private void llMove_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
      int i = int.Parse(((LinkLabel)sender).Tag.ToString());
      int n = 0;
      if (track.Value + i < track.Minimum) n = track.Minimum;
      else if (track.Value + i > track.Maximum) n = track.Maximum;
      else { n = track.Value + i; }

      track.Value = n;
    }
    /// <summary>
    /// Setting Value fires track_ValueChanged, which seeks or restarts playback at the rec start.
    /// </summary>
    private void llMoveStartPart_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
      if (sel.HasValue) {
        track.Value = rec.mark[sel.Value].Start;
      }
    }
    private void llMoveEndPart_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
      if (sel.HasValue) {
        track.Value = rec.mark[sel.Value].End;
      }
    }
    private void llMoveBegin_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
      track.Value = 0;
    }

    /// <summary>
    /// The switches run one after another, not as alternatives. Play and stop keys need only sel,
    /// NEXT_REC_V2 also works with no rec, and every later case needs rec.
    /// </summary>
    public override void IHotKey(int id) {
      if (!sel.HasValue) return;

      switch (id) {
        case Const.PLAY: media.IsPlay(sel.Value).IfElse(() => media.Stop(sel.Value), () => media.Play(sel.Value, track.Value)); break;
        case Const.PLAY_SIMPLE: media.IsPlay(sel.Value).Else(() => media.Play(sel.Value, track.Value)); break;
        case Const.STOP_SIMPLE: media.IsPlay(sel.Value).If(() => media.Stop(sel.Value)); break;
      }

      DocPhrases doc;
      switch (id) {
        case Const.NEXT_REC_V2:
          //IMPORTANT ADD FORM TO EVENTS
          doc = (DocPhrases)events.ContainForm(typeof(DocPhrases));
          if (doc != null) {
            // GetNthItemInDisplayOrder takes a zero-based index, so ID - 1 equals rec.SID.
            // Example: SID 3 gives ID 4 and index 3, the fourth row. With no rec, ID 1 gives the
            // first row.
            int ID = rec != null ? rec.SID + 1 : 1;

            var item = doc.olvPhrases.GetNthItemInDisplayOrder(ID - 1);
            if (item != null) {
              events.IRecSelected((Rec)item.RowObject);
            }
            else {
              // When no row exists at that index, a rec is created and the same index is looked up
              // again.
              study.recs.CreateRec(rec, true, true);
              var new_item = doc.olvPhrases.GetNthItemInDisplayOrder(ID - 1);
              if (new_item != null) {
                events.IRecSelected((Rec)new_item.RowObject);
              }
            }
          }
          break;
      }

      // Every case below acts on the selected rec.
      if (rec == null) return;

      switch (id) {
        case Const.COPY_START: dic[sel.Value].llCopyTimeToStart_LinkClicked(null, null); break;
        case Const.COPY_END: dic[sel.Value].llCopyTimeToEnd_LinkClicked(null, null); break;
        case Const.BACK_REC:
          doc = (DocPhrases)events.ContainForm(typeof(DocPhrases));
          if (doc != null) {
            // Example: SID 3 gives ID 2 and index 1, the second row. The bar moves to that rec's
            // start before it is selected.
            int ID = rec.SID - 1;

            var item = doc.olvPhrases.GetNthItemInDisplayOrder(ID - 1);
            if (item != null) {
              track.Value = ((Rec)item.RowObject).mark[sel.Value].Start;
              events.IRecSelected((Rec)item.RowObject);
            }
          }
          break;
        case Const.START_2M:
          rec.mark[sel.Value].SetStartRel(-2);
          break;
        case Const.START_1M:
          rec.mark[sel.Value].SetStartRel(-1);
          break;
        case Const.START_1:
          rec.mark[sel.Value].SetStartRel(+1);
          break;
        case Const.START_2:
          rec.mark[sel.Value].SetStartRel(+2);
          break;

        case Const.END_2M:
          rec.mark[sel.Value].SetEndRel(-2);
          break;
        case Const.END_1M:
          rec.mark[sel.Value].SetEndRel(-1);
          break;
        case Const.END_1:
          rec.mark[sel.Value].SetEndRel(+1);
          break;
        case Const.END_2:
          rec.mark[sel.Value].SetEndRel(+2);
          break;
      }

      // After a boundary shift, the rec is replayed so the change can be heard. PLAY_PART only
      // replays.
      switch (id) {
        case Const.PLAY_PART:
        case Const.START_2M:
        case Const.START_1M:
        case Const.START_1:
        case Const.START_2:
        case Const.END_2M:
        case Const.END_1M:
        case Const.END_1:
        case Const.END_2:
          media.Play(sel.Value, rec);
          break;
      }

      switch (id) {
        case Const.BACK_SEC:
          // BACK_SEC steps back 20 units, clamped at 0. Positions after that point are then cleared
          // on the selected track.
          if (track.Value > 20) {
            track.Value -= 20;
          }
          else { track.Value = 0; }
          study.recs.ClearPositionsAfter(track.Value, sel.Value);
          // The strip is redrawn after positions are cleared, and the rec at the new position is
          // reported when following is on.
          ServDraw();
          ServPlayRec(track.Value);
          break;
      }
    }
    #endregion events
  }
}
