using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Const = Creator.Const;
using Creator.view;
using CsApp.model.db;
using Lib.study;
using Lib.study.recs;
using Xunit;

/// <summary>
/// Hot keys as WM_HOTKEY brings them: each id through the events hub to Фразы, Текст and Трэкер,
/// and the hotkey rows HotKeys reads from its cache or the database.
/// </summary>
public class HotKeyTests
{
    static Study study => App.Model.study;
    static Media media => study.media;
    static Rec Pos(int i) => study.recs.list[i];

    /// <summary>
    /// A lesson with a 10 s English track and phrases at 0-0.5, 1-2 and 3-4 s; the three panels
    /// open and the second phrase chosen.
    /// </summary>
    static PnlTracker Lesson()
    {
        App.NewLesson("keys");
        study.files.AddFileManual(App.Wav(10000), FileType.eng);
        App.Open<DocPhrases>();
        App.Open<PnlText>();
        var tracker = App.Open<PnlTracker>();
        Rec rec = null;
        foreach (var (start, end) in new[] { (0, 5), (10, 20), (30, 40) })
        {
            rec = study.recs.CreateRec(rec);
            rec.mark.Eng.Start = start;
            rec.mark.Eng.End = end;
        }
        App.Events.IRecSelected(Pos(1));
        App.Pump();
        return tracker;
    }

    static void Key(int id)
    {
        App.Events.IHotKey(id);
        App.Pump();
    }

    [Fact]
    public void KeysMoveBetweenAndMarkPhrases()
    {
        var tracker = Lesson();
        Key(Const.NEXT_REC);
        Assert.Same(Pos(2), App.Events.rec);
        Key(Const.BACK_REC);
        Assert.Same(Pos(1), App.Events.rec);
        Assert.Equal(10, tracker.track.Value);

        tracker.track.Value = 12;
        Key(Const.COPY_START);
        tracker.track.Value = 18;
        Key(Const.COPY_END);
        Assert.Equal((12, 18), (Pos(1).mark.Eng.Start, Pos(1).mark.Eng.End));

        // start and end shifts of -0.2, -0.1, +0.1, +0.2 s, each heard again
        foreach (var (id, start, end) in new[] { (Const.START_2M, 10, 18), (Const.START_1M, 9, 18), (Const.START_1, 10, 18), (Const.START_2, 12, 18),
                                                 (Const.END_2M, 12, 16), (Const.END_1M, 12, 15), (Const.END_1, 12, 16), (Const.END_2, 12, 18) })
        {
            media.Stop(FileType.eng);
            Key(id);
            Assert.Equal((start, end), (Pos(1).mark.Eng.Start, Pos(1).mark.Eng.End));
            Assert.True(media.IsPlay(FileType.eng));
        }
        media.Stop(FileType.eng);

        Key(Const.JOIN_NEXT);
        Assert.True(Pos(1).join_next);
        Key(Const.JOIN_NEXT);
        Assert.False(Pos(1).join_next);
    }

    [Fact]
    public void KeysPlayAndRecordPhraseBorders()
    {
        var tracker = Lesson();
        tracker.track.Value = 0;
        // as the shell gets it from the window system
        var wm = Message.Create(App.Form.Handle, (int)THotKey.WM_HOTKEY, (System.IntPtr)Const.PLAY, System.IntPtr.Zero);
        typeof(Form).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(App.Form, new object[] { wm });
        Assert.True(media.IsPlay(FileType.eng));
        Key(Const.PLAY);
        Assert.False(media.IsPlay(FileType.eng));

        Key(Const.PLAY_PART);
        Assert.True(media.IsPlay(FileType.eng));
        Assert.InRange(media.GetPosition(FileType.eng), 10, 20);
        media.Stop(FileType.eng);

        // on the last phrase: play, its end, a new phrase after it, that one's start
        App.Events.IRecSelected(Pos(2));
        tracker.track.Value = 45;
        // not pumped: while it plays, Отслеживать may pick the phrase that ends here
        App.Events.IHotKey(Const.COPY_NEXT_COPY);
        Assert.True(media.IsPlay(FileType.eng));
        Assert.Equal(4, study.recs.list.Count);
        Assert.Equal(45, Pos(2).mark.Eng.End);
        Assert.Same(Pos(3), App.Events.rec);
        Assert.Equal(45, Pos(3).mark.Eng.Start);

        tracker.track.Value = 50;
        Key(Const.COPY_END_STOP);
        Assert.Equal(50, Pos(3).mark.Eng.End);
        Assert.False(media.IsPlay(FileType.eng));

        // 2 s back, and the marks from there on cleared
        tracker.track.Value = 42;
        Key(Const.BACK_SEC);
        Assert.Equal(22, tracker.track.Value);
        Assert.Equal((10, 20), (Pos(1).mark.Eng.Start, Pos(1).mark.Eng.End));
        Assert.True(study.recs.list.Skip(2).All(r => r.mark.Eng.Start == 0 && r.mark.Eng.End == 0));
    }

    [Fact]
    public void NoKeyActsWithoutLesson()
    {
        Lesson();
        App.Model.CloseStudy();
        // Трэкер keeps its track: a key let through would reach the closed lesson's player
        foreach (var id in new[] { 1, 2, 3, 4, 6, 7, 9, 10, 13, 20, 23, 30, 31, 34 }) Key(id);
        Assert.Null(App.Events.rec);
        Assert.Null(App.Model.study);
    }

    [Fact]
    public void HotKeysReadCacheOrDatabase()
    {
        _ = App.Form;
        var keys = App.Model.hotKeys;
        int id = Const.STOP;
        new THotKey(id) { f_key = Keys.F8, f_ctrl = true }.SaveChanges();
        // the cache was read before the row came
        Assert.False(keys.GetPresent(id));
        Assert.Equal(keys.def, keys.GetCode(id));
        // a key defined here is in the cache at once
        Assert.True(App.Answer(DialogResult.OK, () => keys.SetCode(Const.STOP_SIMPLE)));
        Assert.True(keys.GetPresent(Const.STOP_SIMPLE));

        // Настройки reads the database
        keys.CacheModeEnd();
        Assert.Equal("Ctrl+F8", keys.GetCode(id));
        keys.SetChecked(id, true);
        keys.CacheModeStart();
        Assert.True(keys.GetPresent(id));
        Assert.True(keys.GetChecked(id));

        // kept at exit: Model.Close saves the context
        App.Model.userDb.SaveChanges();
        Assert.Equal(1L, App.Model.userDb.Database.SqlQuery<long>("select checked from hotkey where id=@p0", id).Single());
        // read again at start
        Assert.True(new CsApp.model.HotKeys(App.Model).GetChecked(id));

        keys.SetChecked(id, false);
    }
}
