/*
 * Tests phrase editing in a lesson: the phrases document's add, delete, sort, time shift, indent,
 * join and split commands, and the text panel that edits a single phrase. The helpers build
 * phrases with English marks in tenths of a second and read the order as English texts joined by
 * commas in SID order. Commands run by calling their handler methods through App.Call, and
 * refusals are detected through App.Answer.
 */
using System.Linq;
using System.Windows.Forms;
using Creator.view;
using Lib.study;
using Lib.study.recs;
using Xunit;

public class PhrasesTests
{
    static Rec Add(Study study, string eng, int start, int end)
    {
        // Creates the phrase after the current last one, or with no predecessor when the list is
        // empty, then sets its English text and its start and end marks.
        var rec = study.recs.CreateRec(study.recs.list.LastOrDefault());
        rec.text.Eng = eng;
        rec.mark[FileType.eng].SetStart(start, false);
        rec.mark[FileType.eng].SetEnd(end, false);
        return rec;
    }

    /// <summary>A lesson with an English track in its file list (nothing is played).</summary>
    static Study WithEng()
    {
        var study = App.NewLesson();
        // The link goes straight into dic instead of through AddFileManual, so the lesson lists an
        // English track while no sound file exists.
        study.files.dic[FileType.eng] = new Lib.study.files.FileLink(study.files, FileType.eng);
        return study;
    }

    static string Order(Study study)
    {
        // Sorting by SID shows the order the phrases hold after a reorder, not their position in
        // the list.
        return string.Join(",", study.recs.list.OrderBy(x => x.SID).Select(x => x.text.Eng));
    }

    [Fact]
    public void PhrasesPanelAddsDeletesAndSortsByTime()
    {
        var study = App.NewLesson();
        var doc = App.Open<DocPhrases>();
        App.Call(doc, "sbtnAdd_Click");
        App.Call(doc, "sbtnAdd_Click");
        Assert.Equal(2, doc.olvPhrases.Items.Count);

        // The first phrase gets text b and start 50, the second gets a and start 0. Sorting by
        // time must therefore put them in the order a,b, both by SID and in the display.
        study.recs.list[0].text.Eng = "b";
        study.recs.list[0].mark[FileType.eng].SetStart(50, false);
        study.recs.list[1].text.Eng = "a";
        App.Call(doc, "smiSortByTime_Click");
        Assert.Equal("a,b", Order(study));
        Assert.Equal("a", ((Rec)doc.olvPhrases.GetNthItemInDisplayOrder(0).RowObject).text.Eng);

        doc.olvPhrases.SelectedObject = study.recs.list[0];
        // The Delete key in the list removes the selected phrase, like the delete button used
        // next.
        App.Call(doc, "olvPhrases_KeyUp", null, new KeyEventArgs(Keys.Delete));
        Assert.Equal("b", Order(study));
        doc.olvPhrases.SelectedObject = study.recs.list[0];
        App.Pump();
        App.Call(doc, "sbtnDel_Click");
        App.Pump();
        Assert.Empty(doc.olvPhrases.Items);
        Assert.Null(App.Events.rec);   // Текст no longer shows the deleted phrase
    }

    [Fact]
    public void PhrasesPanelShiftsTimeAndSetsIndents()
    {
        var study = WithEng();
        App.Open<DocPhrases>();
        var r1 = Add(study, "a", 10, 20);
        var r2 = Add(study, "b", 15, 30);
        r1.Role = "Ann"; r2.Role = "Ann";

        // A shift of 15 is added to every mark: 10-20 becomes 25-35 and 15-30 becomes 30-45.
        var frm = new FrmTimeOffset(study);
        App.Get<NumericUpDown>(frm, "nudOffset").Value = 15;
        App.Call(frm, "btnOk_Click");
        Assert.Equal(new[] { 25, 35, 30, 45 }, new[] { r1.mark.Eng.Start, r1.mark.Eng.End, r2.mark.Eng.Start, r2.mark.Eng.End });
        // The gap is r2's start 30 minus r1's end 35, which is -5 tenths, printed in seconds.
        Assert.Equal("-0.5", r2.OLVGap);   // the overlap keeps its sign

        var doc = App.Open<DocPhrases>();
        App.Call(doc, "smiIndentOnce_Click");
        Assert.All(study.recs.list, x => Assert.Equal(Indent.once, x.indent));
        // With both phrases in role Ann, indenting by role leaves the first indented once and the
        // second not indented.
        App.Call(doc, "smiIndentRole_Click");
        Assert.Equal(new[] { Indent.once, Indent.none }, new[] { r1.indent, r2.indent });
    }

    [Fact]
    public void JoinTakesTheNextPhraseAndTheLastHasNone()
    {
        var study = App.NewLesson();
        var r1 = Add(study, "a", 10, 20);
        var r2 = Add(study, "b", 20, 30);
        var doc = App.Open<DocPhrases>();
        // With r1 selected, a join takes r2. The texts join with a space, and r1's end becomes
        // r2's 30 while it keeps SID 1.
        App.Events.IRecSelected(r1);
        App.Call(doc, "smiJoinPhrase_Click");
        Assert.Equal("a b", Order(study));
        // r1 is now the last phrase, so a second join has nothing to take and shows a dialog
        // instead.
        Assert.True(App.Answer(DialogResult.OK, () => App.Call(doc, "smiJoinPhrase_Click")));
        Assert.Equal(30, r1.mark.Eng.End);
        Assert.Equal(1, r1.SID);
    }

    [Fact]
    public void SplitNeedsTwoLinesAndAPositionInsideThePhrase()
    {
        var study = WithEng();
        var rec = Add(study, "one\r\ntwo", 100, 200);
        rec.text.Rus = "раз";
        // A split at 150, inside 100-200, is refused while the Russian text has one line. A split
        // at 200, the phrase's end, is refused too. Each refusal shows a dialog.
        Assert.True(App.Answer(DialogResult.OK, () => study.recs.SplitRec(rec, 150, FileType.eng)));
        Assert.Single(study.recs.list);           // one Russian line: refused
        rec.text.Rus = "раз\r\nдва";
        Assert.True(App.Answer(DialogResult.OK, () => study.recs.SplitRec(rec, 200, FileType.eng)));
        Assert.Single(study.recs.list);           // at the end: refused
        // The valid split cuts both texts at the line break and the English marks at 150, giving
        // 100-150 and 150-200.
        study.recs.SplitRec(rec, 150, FileType.eng);
        Assert.Equal("one,two", Order(study));
        var second = study.recs.list[1];
        Assert.Equal("два", second.text.Rus);
        Assert.Equal(new[] { 100, 150, 150, 200 }, new[] { rec.mark.Eng.Start, rec.mark.Eng.End, second.mark.Eng.Start, second.mark.Eng.End });
        second.text.Eng = "";                     // no English text: only the Russian is split
        second.text.Rus = "три\r\nчетыре";
        study.recs.SplitRec(second, 175, FileType.eng);
        Assert.Equal(new[] { "три", "четыре" }, study.recs.list.Skip(1).Select(x => x.text.Rus));
    }

    [Fact]
    public void TextPanelEditsThePhrase()
    {
        var study = App.NewLesson();
        var rec = Add(study, "", 0, 0);
        var pnl = App.Open<PnlText>();
        App.Events.IRecSelected(rec);
        // Maps word forms to base words. ParseFWords uses it to fill hdf_fwords, so "went" is
        // counted as "go".
        var fwords = new System.Collections.Generic.Dictionary<string, string> { { "one", "one" }, { "went", "go" } };
        study.ParseWords();
        study.ParseFWords(fwords);
        // Each field is set and then its Leave or Click handler is called, and that call writes
        // the value into the phrase.
        App.Get<TextBox>(pnl, "tbPart").Text = "part1";
        App.Call(pnl, "tbPart_Leave");
        // Enter in Mono's multiline box gives "\n"; the phrase keeps Windows line ends
        App.Get<TextBox>(pnl, "tbEng").Text = "one\ntwo";
        App.Call(pnl, "tbEng_Leave");
        App.Get<TextBox>(pnl, "tbRus").Text = "раз\nдва";
        App.Call(pnl, "tbRus_Leave");
        App.Get<CheckBox>(pnl, "cbIgnore").Checked = true;
        App.Call(pnl, "cbIgnore_Click");
        App.Get<CheckBox>(pnl, "cbNotExactly").Checked = true;
        App.Call(pnl, "cbNotExactly_Click");
        App.Get<CheckBox>(pnl, "cbJoinNext").Checked = true;
        App.Call(pnl, "cbJoinNext_Click");
        // The indent combo holds the display values of Recs.indents_dic. Selecting one sets the
        // indent with no handler call here.
        App.Get<ComboBox>(pnl, "cbIndent").SelectedItem = Recs.indents_dic[Indent.twice];
        Assert.Equal("part1", rec.Name);
        Assert.Equal("one\r\ntwo", rec.text.Eng);
        Assert.Equal("раз\r\nдва", rec.text.Rus);
        Assert.True(rec.ignore && rec.not_exactly && rec.join_next);
        Assert.Equal(Indent.twice, rec.indent);
        // the form words follow the new English text
        App.Get<TextBox>(pnl, "tbEng").Text = "went";
        App.Call(pnl, "tbEng_Leave");
        study.ParseFWords(fwords);
        Assert.Equal(new[] { "go" }, study.recs.hdf_fwords.Keys);
    }

    [Fact]
    public void TextSizeChangesAreKept()
    {
        App.NewLesson();
        var pnl = App.Open<PnlText>();
        var tb = App.Get<TextBox>(pnl, "tbEng");
        float size = tb.Font.Size;
        // Ctrl+plus scales the size by 1.1 and Ctrl+minus by 0.9, and each result is stored in
        // ENG_TEXT_SIZE. From a size of 10 that gives 11 and then 9.9, compared to two decimals.
        App.Call(pnl, "tbEng_KeyDown", null, new KeyEventArgs(Keys.Control | Keys.Oemplus));
        Assert.Equal(size * 1.1f, App.Model.settings.ENG_TEXT_SIZE, 2);
        App.Call(pnl, "tbEng_KeyDown", null, new KeyEventArgs(Keys.Control | Keys.OemMinus));
        Assert.Equal(size * 1.1f * 0.9f, App.Model.settings.ENG_TEXT_SIZE, 2);
    }
}
