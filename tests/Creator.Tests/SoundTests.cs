/*
 * Exercises lesson sound: adding tracks, the tracker panel with its slider, the play, stop and
 * offset links, splitting and copying marks across tracks, video that follows the English track,
 * and reopening a lesson with its tracks. Lesson builds a lesson with English, slow and Russian
 * tracks of 40, 60 and 50 tenths of a second. That gives the slow koef of 1.5 used in several
 * worked numbers. Playback runs in real time, so tests wait with Wait, which pumps messages, and
 * many position checks accept a range.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using AxWMPLib;
using Creator.view;
using Lib.study;
using Lib.study.recs;
using Xunit;

/// <summary>Sound tracks through the MCI stand-in (stubs/winmm): Media, Sound and the panels that use them.</summary>
public class SoundTests
{
    /// <summary>MPEG-1 Layer III frames, 32 kbps at 32 kHz mono: 144 bytes and 36 ms each, after an ID3v2 tag.</summary>
    static string Mp3(int frames)
    {
        var path = App.Tmp(".mp3");
        using (var w = new BinaryWriter(File.Create(path)))
        {
            w.Write(Encoding.ASCII.GetBytes("ID3")); w.Write(new byte[] { 3, 0, 0, 0, 0, 0, 20 }); w.Write(new byte[20]);
            // Four header bytes and 140 zero bytes make each 144-byte frame; 167 frames of 36 ms
            // give the 6.01 s slow track.
            for (int i = 0; i < frames; i++) { w.Write(new byte[] { 0xFF, 0xFB, 0x18, 0xC4 }); w.Write(new byte[140]); }
        }
        return path;
    }

    /// <summary>Clicks a link label of a panel as the user does.</summary>
    static void Click(object o, string link)
    {
        var l = App.Get<LinkLabel>(o, link);
        // OnLinkClicked is protected, so reflection calls it with the first link, which raises
        // LinkClicked as a user's click would.
        typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(l, new object[] { new LinkLabelLinkClickedEventArgs(l.Links[0]) });
    }

    /// <summary>Pumps the message loop until cond holds or ms pass.</summary>
    static bool Wait(Func<bool> cond, int ms = 3000)
    {
        var sw = Stopwatch.StartNew();
        while (!cond() && sw.ElapsedMilliseconds < ms) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
        // cond is checked once more after the loop, so a condition that turns true right at the
        // deadline still counts.
        return cond();
    }

    /// <summary>A lesson with english 4.0 s (WAV), slow 6.01 s (167 MP3 frames) and russian 5.0 s, added as Файлы adds them.</summary>
    static Study Lesson()
    {
        var study = App.NewLesson("sound");
        Assert.True(study.files.AddFileManual(App.Wav(4000), FileType.eng));
        Assert.True(study.files.AddFileManual(Mp3(167), FileType.slow));
        Assert.True(study.files.AddFileManual(App.Wav(5000), FileType.rus));
        return study;
    }

    static Rec Phrase(Study study, int start, int end, string eng = "One.\r\nTwo.")
    {
        var rec = study.recs.CreateRec(study.recs.list.LastOrDefault());
        rec.text.Eng = eng;
        // The marks are set directly, then SetOrder and IRecsListChanged bring the list order and
        // the open views up to date.
        rec.mark.Eng.Start = start; rec.mark.Eng.End = end;
        study.recs.SetOrder();
        App.Events.IRecsListChanged();
        return rec;
    }

    [Fact]
    public void AddedTracksRecordLengthAndSlowKoef()
    {
        var study = Lesson();
        // a file that isn't sound is refused with its copy, and then a sound of that type is taken
        study.files.DelFileManual(study.files.dic[FileType.rus]);
        var bad = App.Tmp(".txt");
        File.WriteAllText(bad, "not a sound");
        // The text file is refused with a dialog, and its copy is not left in the lesson folder. A
        // real sound of that type is then added with no dialog.
        Assert.True(App.Answer(DialogResult.OK, () => Assert.False(study.files.AddFileManual(bad, FileType.rus))));
        Assert.False(File.Exists(Path.Combine(study.full_dir, Files.FILES[FileType.rus])));
        Assert.False(App.Answer(DialogResult.OK, () => study.files.AddFileManual(App.Wav(5000), FileType.rus)));
        // Lengths are in tenths of a second: 4000 ms gives 40, and 167 frames of 36 ms give 60.
        // The koef is 60 / 40 = 1.5, and the slow Sound holds it too.
        Assert.Equal(40, study.files.dic[FileType.eng].Length);
        Assert.Equal(60, study.files.dic[FileType.slow].Length);
        Assert.Equal(50, study.files.dic[FileType.rus].Length);
        Assert.Equal(1.5f, study.files.InfoSlowKoef, 3);
        Assert.Equal(1.5f, study.media.sound[FileType.slow].koef, 3);
    }

    [Fact]
    public void TrackerChoosesPlaysStopsAndFollows()
    {
        var study = Lesson();
        var doc = App.Open<DocPhrases>();
        var pnl = App.Open<PnlTracker>();
        Phrase(study, 0, 5);
        var second = Phrase(study, 5, 30);
        // Checking a track's ucPositions selects that track, and the slider's maximum follows its
        // length: 60 for slow, then 40 for English.
        var uc = App.Get<ucPositions>(pnl, "ucSlow");
        uc.UIChecked = true;
        Assert.Equal(60, pnl.track.Maximum);
        App.Get<ucPositions>(pnl, "ucEng").UIChecked = true;
        Assert.Equal(FileType.eng, pnl.sel);
        Assert.Equal(40, pnl.track.Maximum);
        // With follow on, playing from 6 must move the phrase selection to the second phrase,
        // which spans 5 to 30, once the slider passes 8.
        App.Get<CheckBox>(pnl, "cbFollow").Checked = true;
        pnl.track.Value = 6;
        Click(pnl, "llPlay");
        var status = App.Get<Label>(pnl, "lbStatus");
        Assert.True(Wait(() => status.Text == "PLAY"));
        Assert.True(Wait(() => pnl.track.Value >= 8));
        Assert.Same(second, doc.olvPhrases.SelectedObject);
        Click(pnl, "llStop");
        Assert.True(Wait(() => status.Text == "STOP"));
        // After the stop the slider trails the player by at most 2 tenths, and the position has
        // not moved 300 ms later.
        int v = study.media.GetPosition(FileType.eng);
        Assert.InRange(v - pnl.track.Value, 0, 2);
        System.Threading.Thread.Sleep(300);
        Assert.Equal(v, study.media.GetPosition(FileType.eng));
        // a move past the end stops at the end
        pnl.track.Value = 35;
        // From 35 the ten-step move would pass 40, so the slider stops at the English end.
        App.Call(pnl, "llMove_LinkClicked", App.Get<LinkLabel>(pnl, "llMove10"), null);
        Assert.Equal(40, pnl.track.Value);
        // with no track chosen the part links leave the slider
        App.Events.IRecSelected(second);
        // Deleting every track leaves no track selected, so the part links for the selected phrase
        // leave the slider at 40.
        study.files.DelFileManual(study.files.dic[FileType.eng]);
        study.files.DelFileManual(study.files.dic[FileType.slow]);
        study.files.DelFileManual(study.files.dic[FileType.rus]);
        Assert.Null(pnl.sel);
        Click(pnl, "llMoveStartPart");
        Click(pnl, "llMoveEndPart");
        Assert.Equal(40, pnl.track.Value);
    }

    [Fact]
    public void PositionsSetFromSliderAndPhrasePlaysWithEachOffsetLink()
    {
        var study = Lesson();
        var pnl = App.Open<PnlTracker>();
        var rec = Phrase(study, 0, 0);
        var uc = App.Get<ucPositions>(pnl, "ucEng");
        // With no phrase selected, the copy link and the end scroll bar are disabled.
        App.Events.IRecSelected(null);
        Assert.False(App.Get<LinkLabel>(uc, "llCopyTimeToStart").Enabled || App.Get<HScrollBar>(uc, "sbEnd").Enabled);
        App.Events.IRecSelected(rec);
        uc.UIChecked = true;
        pnl.track.Value = 20;
        // Copying the slider time sets the phrase's English start to 20 and its end to 30.
        Click(uc, "llCopyTimeToStart");
        pnl.track.Value = 30;
        Click(uc, "llCopyTimeToEnd");
        Assert.Equal(20, rec.mark.Eng.Start);
        Assert.Equal(30, rec.mark.Eng.End);
        var eng = study.media.sound[FileType.eng];
        // Playing the phrase starts at its start of 20 and stops by itself at its end of 30.
        Click(uc, "llPlay");
        Assert.InRange(eng.GetPosition(), 20, 21);
        Assert.True(Wait(() => eng.IsStop()));
        Assert.Equal(30, eng.GetPosition());
        // Each offset link, 01 to 10 with a trailing m for minus, shifts the start or the end by
        // that many tenths. For example, llPlayS05m starts at 15 and llPlayE05 stops at 35.
        foreach (var link in new[] { "01", "02", "05", "10" })
            foreach (var sign in new[] { 1, -1 })
            {
                int d = sign * int.Parse(link);
                eng.SetSpeed(1);
                Click(pnl, "llPlayS" + link + (sign < 0 ? "m" : ""));
                Assert.InRange(eng.GetPosition(), 20 + d, 21 + d);
                eng.SetSpeed(0.1f);   // ten times faster to reach the end sooner
                Click(pnl, "llPlayE" + link + (sign < 0 ? "m" : ""));
                Assert.True(Wait(() => eng.IsStop()));
                Assert.Equal(30 + d, eng.GetPosition());
            }
    }

    [Fact]
    public void SplitAtSliderDividesEveryTrackAtTheSameShare()
    {
        var study = Lesson();
        var doc = App.Open<DocPhrases>();
        var pnl = App.Open<PnlTracker>();
        // A split at 15 in English 10-30 falls at a share of 5 / 20 = 0.25. Slow 15-45 then splits
        // at 15 + 0.25 * 30 = 22.5, which is expected as 22, and Russian 12-32 splits at 12 + 0.25
        // * 20 = 17.
        var rec = Phrase(study, 10, 30);
        rec.text.Rus = "Раз.\r\nДва.";
        rec.mark.Slow.Start = 15; rec.mark.Slow.End = 45;
        rec.mark.Rus.Start = 12; rec.mark.Rus.End = 32;
        doc.olvPhrases.SelectedObject = rec;
        App.Get<ucPositions>(pnl, "ucEng").UIChecked = true;
        pnl.track.Value = 15;
        App.Pump();
        App.Get<ToolStripMenuItem>(doc, "smiSplitPhrase").PerformClick();
        Assert.Equal(2, study.recs.list.Count);
        var next = study.recs.list[1];
        Assert.Equal(new[] { "One.", "Two.", "Раз.", "Два." }, new[] { rec.text.Eng, next.text.Eng, rec.text.Rus, next.text.Rus });
        Assert.Equal(new[] { 10, 15, 15, 30 }, new[] { rec.mark.Eng.Start, rec.mark.Eng.End, next.mark.Eng.Start, next.mark.Eng.End });
        Assert.Equal(new[] { 15, 22, 22, 45 }, new[] { rec.mark.Slow.Start, rec.mark.Slow.End, next.mark.Slow.Start, next.mark.Slow.End });
        Assert.Equal(new[] { 12, 17, 17, 32 }, new[] { rec.mark.Rus.Start, rec.mark.Rus.End, next.mark.Rus.Start, next.mark.Rus.End });
    }

    [Fact]
    public void CopyTimeScalesEnglishMarksOntoSlowAndRussian()
    {
        var study = Lesson();
        var rec = Phrase(study, 10, 20);
        // Each pass copies the English marks onto one track. Slow scales 10-20 by koef 1.5 to
        // 15-30, while Russian is expected to keep 10-20.
        foreach (var type in new[] { FileType.slow, FileType.rus })
        {
            using (var frm = new FrmTimeCopy(study))
            {
                frm.Show();
                App.Get<ComboBox>(frm, "cbTrack").SelectedItem = type;
                App.Get<Button>(frm, "btnOk").PerformClick();
            }
        }
        Assert.Equal(new[] { 15, 30, 10, 20 }, new[] { rec.mark.Slow.Start, rec.mark.Slow.End, rec.mark.Rus.Start, rec.mark.Rus.End });
    }

    [Fact]
    public void VideoSeeksAndPlaysWithTheEnglishTrack()
    {
        var study = Lesson();
        var wmp = App.Get<AxWindowsMediaPlayer>(App.Open<PnlVideo>(), "wmp");
        Assert.True(study.files.AddFileManual(App.Wav(100), FileType.video));
        // Adding the video file loads video.mp4 into the player.
        Assert.EndsWith("video.mp4", wmp.URL);
        study.media.Seek(FileType.eng, 25);
        // Seeking English to 25 tenths puts the video at 2.5 s, so the video position is the
        // English position divided by ten.
        Assert.Equal(2.5, wmp.Ctlcontrols.currentPosition, 2);
        study.media.Play(FileType.eng, 10);
        System.Threading.Thread.Sleep(300);
        // Playing from 10 for 300 ms should put the video near 1.3 s.
        Assert.InRange(wmp.Ctlcontrols.currentPosition, 1.2, 1.6);
        study.media.Stop(FileType.eng);
        double v = wmp.Ctlcontrols.currentPosition;
        System.Threading.Thread.Sleep(100);
        Assert.Equal(v, wmp.Ctlcontrols.currentPosition);
        // After the stop, the English position and the video position agree to within 0.1 s.
        Assert.InRange(study.media.GetPosition(FileType.eng) / 10.0 - v, -0.1, 0.1);
        // the slow track (koef 1.5) plays its 0.6 s while the video shows the English 0.4 s
        var rec = Phrase(study, 0, 4);
        rec.mark.Slow.End = 6;
        // Slow plays 0-6. After 300 ms at koef 1.5 the video shows about 0.2 s, and at the end it
        // holds near the English 0.4 s.
        study.media.Play(FileType.slow, rec);
        System.Threading.Thread.Sleep(300);
        Assert.InRange(wmp.Ctlcontrols.currentPosition, 0.15, 0.35);
        Assert.True(Wait(() => study.media.IsStop(FileType.slow)));
        Wait(() => false, 200);
        Assert.InRange(wmp.Ctlcontrols.currentPosition, 0.35, 0.5);
    }

    [Fact]
    public void ReopenedLessonReopensItsTracks()
    {
        // A second lesson with only a 3 s English track is saved for the last part of the test.
        var other = App.NewLesson("english only");
        Assert.True(other.files.AddFileManual(App.Wav(3000), FileType.eng));
        App.Model.SaveStudy();
        var study = Lesson();
        var pnl = App.Open<PnlTracker>();
        App.Get<ucPositions>(pnl, "ucSlow").UIChecked = true;
        // The slider value of 45 on the slow track is saved with the lesson.
        pnl.track.Value = 45;
        App.Model.SaveStudy();
        var closed = study.media.sound[FileType.eng];
        App.Model.CloseStudy();
        // After the close, the old Sound reports -1 and shows no dialog.
        Assert.False(App.Answer(DialogResult.OK, () => Assert.Equal(-1, closed.GetPosition())));
        var info = App.Open<PnlInfo>();
        App.Model.OpenStudy(study.full_dir);
        Assert.Contains("Коэффициент замедления: 1.5", info.tbInfo.Lines);
        var again = App.Model.study;
        // Reopening rebuilds all three tracks with the same lengths and koef, and the info panel
        // shows the koef.
        Assert.Equal(new[] { 40, 60, 50 }, new[] { FileType.eng, FileType.slow, FileType.rus }.Select(x => again.media.GetLength(x)));
        Assert.Equal(1.5f, again.media.sound[FileType.slow].koef, 3);
        // Slow was chosen at save time, yet reopening selects English and converts the position by
        // koef: 45 / 1.5 = 30.
        Assert.Equal(FileType.eng, pnl.sel);
        Assert.Equal(40, pnl.track.Maximum);
        Assert.Equal(30, pnl.track.Value);   // the slow track's 4.5 s on the English one
        // then the other lesson, with English only, after the slow track was chosen
        App.Get<ucPositions>(pnl, "ucSlow").UIChecked = true;
        App.Model.CloseStudy();
        App.Model.OpenStudy(other.full_dir);
        // Opening the English-only lesson after slow was chosen falls back to English, with a
        // maximum of 30 from its 3000 ms.
        Assert.Equal(FileType.eng, pnl.sel);
        Assert.Equal(30, pnl.track.Maximum);
    }
}
