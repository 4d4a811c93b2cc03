/*
 * Drives the lesson lifecycle of the Creator main form through the shared App fixture: creating,
 * opening, closing, saving, zipping and importing lessons, and keeping a translation key in
 * settings. Menu state is read through MenuItem, which searches the main form's tool strip by
 * visible caption, so these tests depend on the exact menu texts. Tests that need the closed state
 * call App.Model.CloseStudy first, and several others end with a lesson still open. Marks count
 * tenths of a second, as the import test's 00:00:01,500 becoming 15 shows.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Creator.view;
using Lib.study;
using Xunit;

public class LessonTests
{
    /// <summary>
    /// Searches the first tool strip of the main form. For each top-level drop-down item it looks
    /// only at that item's direct children and returns the first one whose text matches exactly.
    /// First throws when no caption matches, so a renamed menu item fails the test here.
    /// </summary>
    static ToolStripItem MenuItem(string text)
    {
        var strip = App.Form.Controls.OfType<ToolStrip>().First();
        return strip.Items.OfType<ToolStripDropDownItem>().SelectMany(x => x.DropDownItems.Cast<ToolStripItem>()).First(x => x.Text == text);
    }

    [Fact]
    public void StartEnablesOnlyCreateAndOpenUntilALessonIsOpen()
    {
        // Closing first makes the expected start state hold, whatever lesson a previous test left
        // open.
        App.Model.CloseStudy();
        Assert.True(MenuItem("Создать занятие").Enabled);
        Assert.True(MenuItem("Открыть занятие").Enabled);
        Assert.False(MenuItem("Сохранить занятие").Enabled);
        Assert.False(MenuItem("Импортировать текст").Enabled);
        // Once a lesson is open, the create item turns off and the close item turns on.
        App.NewLesson();
        Assert.False(MenuItem("Создать занятие").Enabled);
        Assert.True(MenuItem("Закрыть занятие").Enabled);
    }

    [Fact]
    public void CreateOpensLessonWithItsNameAsTitle()
    {
        var study = App.NewLesson("first");
        // A new lesson is a folder holding study.xml, and the window title becomes the lesson
        // name.
        Assert.True(File.Exists(Path.Combine(study.full_dir, "study.xml")));
        Assert.Equal("first", App.Form.Text);
        App.Model.CloseStudy();
        // DeleteStudy takes the parent folder and the lesson name; here it is called after
        // CloseStudy.
        Create.DeleteStudy(Path.GetDirectoryName(study.full_dir), "first");
        Assert.False(Directory.Exists(study.full_dir));
    }

    [Fact]
    public void OpenFolderWithoutLessonShowsErrorInTitle()
    {
        // the tracker keeps the closed lesson's track, which the failed one doesn't open
        App.NewLesson().files.AddFileManual(App.Wav(1000), FileType.eng);
        var tracker = App.Open<PnlTracker>();
        Assert.Equal(FileType.eng, tracker.sel);
        App.Model.CloseStudy();
        // A unique, empty temporary folder, so it holds no study.xml.
        var dir = Path.Combine(Path.GetTempPath(), "creator-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        // The open fails, and the error text takes the place of a lesson name in the window title.
        App.Model.OpenStudy(dir);
        Assert.Contains("error - это не занятие", App.Form.Text);
        // The timer tick and the play hotkey run with no lesson open. The test fails only if
        // either one throws.
        App.Call(tracker, "tmrStatus_Tick");
        App.Events.IHotKey(Creator.Const.PLAY);
    }

    [Fact]
    public void CloseBringsBackTheClosedState()
    {
        App.NewLesson();
        string title = App.Form.Text;
        App.Model.CloseStudy();
        // After closing, App.Events holds no study and the title no longer shows the lesson.
        Assert.Null(App.Events.study);
        Assert.NotEqual(title, App.Form.Text);
        Assert.True(MenuItem("Открыть занятие").Enabled);
    }

    [Fact]
    public void SaveRewritesStudyXmlAndReopenReadsItBack()
    {
        var study = App.NewLesson();
        // a lesson made elsewhere names its title and author
        var xml = Path.Combine(study.full_dir, "study.xml");
        var doc = XDocument.Load(xml);
        // Name and author are written straight into the Info element of study.xml, so reopening
        // must read them back.
        doc.Descendants("Info").Single().Add(new XElement(Lib.study.Const.StudyName, "Урок"), new XElement(Lib.study.Const.Author, "Иван"));
        doc.Save(xml);
        App.Model.CloseStudy();
        App.Model.OpenStudy(study.full_dir);
        study = App.Model.study;
        var rec = study.recs.CreateRec(null);
        rec.text.SetEng("Hello");
        rec.mark[FileType.eng].SetStart(12, false);
        rec.mark[FileType.eng].SetEnd(34, false);
        rec.join_next = true;
        study.roles.CreateRole();
        App.Model.SaveStudy();
        // SaveStudy stamps a saved time into study.xml, read here as the single DTSaved element.
        string saved = XDocument.Load(Path.Combine(study.full_dir, "study.xml")).Descendants(Lib.study.Const.DTSaved).Single().Value;
        Assert.NotEqual("", saved);

        App.Model.CloseStudy();
        App.Model.OpenStudy(study.full_dir);
        // Single checks that the round trip kept exactly one phrase, with its text, its English
        // marks 12 to 34 and join_next intact.
        var again = App.Model.study.recs.list.Single();
        Assert.Equal("Hello", again.text.Eng);
        Assert.Equal(12, again.mark[FileType.eng].Start);
        Assert.Equal(34, again.mark[FileType.eng].End);
        Assert.True(again.join_next);
        Assert.Single(App.Model.study.roles.list);
        Assert.Equal(new[] { "Урок", "Иван" }, new[] { App.Model.study.info.name, App.Model.study.info.author });
    }

    [Fact]
    public void ZipPacksTheLessonFiles()
    {
        var study = App.NewLesson();
        // A new lesson holds only study.xml, so the archive made by Zip has exactly that one
        // entry.
        string zip = study.Zip();
        using (var archive = ZipFile.OpenRead(zip))
            Assert.Equal(new[] { "study.xml" }, archive.Entries.Select(x => x.FullName).ToArray());
    }

    /// <summary>
    /// Each case selects a format, types the text and presses OK. The phrases are then compared in
    /// SID order as Eng and Rus texts joined with '|'. In Music a blank line separates phrases and
    /// a Cyrillic line goes to Rus, which gives "|Пока". Subtitles joins a two-line English cue
    /// with a space.
    /// </summary>
    [Theory]
    [InlineData("Music", "Hello\n\nGood bye\nПока", "Hello|Good bye", "|Пока")]
    [InlineData("MusicP", "--name part1\n00:00:01,500 --> 00:00:03,000\nHello\nПривет\n\nGood bye", "Hello|Good bye", "Привет|")]
    [InlineData("Subtitles", "1\n00:00:01,500 --> 00:00:03,000\nWe'll just\nhave to go.\n\n2\n00:00:04,000 --> 00:00:05,000\nBye", "We'll just have to go.|Bye", "|")]
    [InlineData("SubtitlesRus", "1\n00:00:01,500 --> 00:00:03,000\nHello\nПривет\n\n2\n00:00:04,000 --> 00:00:05,000\nBye\nПока", "Hello|Bye", "Привет|Пока")]
    public void ImportFillsPhrasesInEachFormat(string format, string text, string eng, string rus)
    {
        var study = App.NewLesson();
        var frm = new FrmImport(study);
        App.Get<ComboBox>(frm, "cbFormat").SelectedItem = format;
        // typed into a Mono text box, where Enter gives "\n"
        App.Get<TextBox>(frm, "tbText").Text = text;
        App.Call(frm, "btnOk_Click");
        var list = study.recs.list.OrderBy(x => x.SID).ToList();
        Assert.Equal(eng, string.Join("|", list.Select(x => x.text.Eng)));
        Assert.Equal(rus, string.Join("|", list.Select(x => x.text.Rus)));
        // Timed formats turn 00:00:01,500 into a start of 15. Music has no times, so the check is
        // skipped for it.
        if (format != "Music") Assert.Equal(15, list[0].mark[FileType.eng].Start);
    }

    [Fact]
    public void TranslationKeyIsKeptWhenSettingsCloseWithTheButton()
    {
        var frm = new FrmSettings(App.Model);
        App.Get<TextBox>(frm, "tbYandexKey").Text = "key-1";
        // The key must survive closing through the button followed by the FormClosed handler,
        // which is called here with null arguments.
        App.Call(frm, "btnClose_Click");
        App.Call(frm, "FrmSettings_FormClosed", null, null);
        Assert.Equal("key-1", App.Model.settings.YANDEX_KEY);
        // The key is reset so that later tests see an empty setting.
        App.Model.settings.YANDEX_KEY = "";
    }
}
