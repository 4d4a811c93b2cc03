/*
 * Checks the dockable panels of the main form against a live lesson: toggling from the view menu,
 * and the files, info, roles, word translation and notes panels. Toolbar buttons are pressed by
 * name through Click, and list cells are edited through EditCell. Both helpers pump messages
 * afterwards, so handlers finish before the assertions run. Dialogs raised by the code under test
 * are answered through App.Answer, and the tests assert its boolean result as well.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Creator.view;
using Lib.study;
using Lib.study.files;
using Lib.study.roles;
using Xunit;

public class PanelsTests
{
    static void Click(Control pnl, string button)
    {
        // Finds the panel's first tool strip and clicks the item with that Name; Pump lets the
        // queued handlers finish.
        pnl.Controls.OfType<ToolStrip>().First().Items[button].PerformClick();
        App.Pump();
    }

    /// <summary>Double-click editing of a cell: the editor's text is written when it is left.</summary>
    static void EditCell(ObjectListView olv, int row, int column, string text)
    {
        // StartCellEdit places a TextBox editor inside the list. Single fails if there is no
        // editor or more than one.
        olv.StartCellEdit((OLVListItem)olv.Items[row], column);
        var box = olv.Controls.OfType<TextBox>().Single();
        box.Text = text;
        olv.Focus();
        App.Pump();
    }

    [Fact]
    public void EachViewItemOpensAndClosesItsPanel()
    {
        foreach (var mi in App.Form.menu_pnl)
        {
            // Each view menu item's Tag names a panel type in Creator.view. Two clicks must flip
            // its open state and then restore it, whatever the state was before.
            var type = typeof(MainForm).Assembly.GetType("Creator.view." + mi.Tag);
            bool open = App.Events.ContainForm(type) != null;
            App.Form.miView_Click(mi);
            Assert.Equal(!open, App.Events.ContainForm(type) != null);
            App.Form.miView_Click(mi);
            Assert.Equal(open, App.Events.ContainForm(type) != null);
        }
    }

    [Fact]
    public void FilesPanelListsAddedFileRefusesSecondOfTypeAndDeletes()
    {
        var study = App.NewLesson("files");
        var pnl = App.Open<PnlFiles>();
        // Any temporary file serves as the logo. The check after deletion shows it is kept in the
        // lesson folder as logo.jpg.
        var logo = Path.GetTempFileName();
        study.files.AddFileManual(logo, FileType.logo);
        Assert.Contains(pnl.olvFiles.Items.Cast<OLVListItem>(), x => ((FileLink)x.RowObject).type == FileType.logo);

        // A second file of the same type is refused, and the test expects a dialog, answered with
        // OK.
        Assert.True(App.Answer(DialogResult.OK, () => study.files.AddFileManual(logo, FileType.logo)));

        pnl.olvFiles.SelectedObject = study.files.dic[FileType.logo];
        App.Pump();
        Click(pnl, "sbtnDel");
        Assert.False(File.Exists(Path.Combine(study.full_dir, "logo.jpg")));
        // After the deletion the list is back to study.xml alone.
        Assert.Equal(new[] { "study.xml" }, pnl.olvFiles.Items.Cast<ListViewItem>().Select(x => x.Text));
    }

    [Fact]
    public void InfoPanelShowsNameAndSavedTimeAfterSave()
    {
        var study = App.NewLesson("info");
        var pnl = App.Open<PnlInfo>();
        Assert.Contains("Название: info", pnl.tbInfo.Lines);
        // Clearing the text box first proves that the saved line comes from the save and was not
        // left over.
        pnl.tbInfo.Clear();
        App.Model.SaveStudy();
        Assert.Contains("Сохранено: " + study.info.dt_saved, pnl.tbInfo.Lines);
    }

    [Fact]
    public void RolesPanelAddsRenamesRefusesTakenNameAndDeletesUsedRoleAfterQuestion()
    {
        var study = App.NewLesson("roles");
        var pnl = App.Open<PnlRoles>();
        var text = App.Open<PnlText>();
        // Two adds give default names, and the second is _name2.
        Click(pnl, "sbtnAdd");
        Click(pnl, "sbtnAdd");
        EditCell(pnl.olvRoles, 0, 0, "Alice");
        // Renaming the second role to the taken name Alice raises a dialog and leaves _name2 in
        // place.
        Assert.True(App.Answer(DialogResult.OK, () => EditCell(pnl.olvRoles, 1, 0, "Alice")));
        Assert.Equal(new[] { "Alice", "_name2" }, pnl.olvRoles.Items.Cast<ListViewItem>().Select(x => x.Text));

        var rec = study.recs.CreateRec(null);
        // Selecting the phrase lets the Text panel's role combo assign Alice to it.
        App.Events.IRecSelected(rec);
        var roles = (ComboBox)text.Controls.Find("cbRoles", true)[0];
        roles.SelectedItem = roles.Items.Cast<Role>().Single(x => x.name == "Alice");
        Assert.Equal("Alice", rec.Role);

        pnl.olvRoles.SelectedObject = study.roles.list[0];
        App.Pump();
        // Deleting a role that a phrase uses asks first. Cancel keeps both roles; OK deletes the
        // role and clears it from the phrase.
        Assert.True(App.Answer(DialogResult.Cancel, () => Click(pnl, "sbtnDel")));
        Assert.Equal(2, study.roles.list.Count);
        Assert.True(App.Answer(DialogResult.OK, () => Click(pnl, "sbtnDel")));
        Assert.Equal("", rec.Role);
        Assert.Equal(new[] { "_name2" }, pnl.olvRoles.Items.Cast<ListViewItem>().Select(x => x.Text));
    }

    [Fact]
    public void AbcPanelTranslatesWordsOfSelectedPhrase()
    {
        // Seeds the user database with one word and its translation. INSERT OR REPLACE replaces
        // any row that conflicts on a unique key, so the seed can run again.
        App.Model.userDb.Database.ExecuteSqlCommand(
            "INSERT OR REPLACE INTO v_abc_tr_fam (word, fword, fnum, w1_word, w1_tr_main) VALUES (@p0, @p0, 1, @p0, @p1)", "zebra", "зебра");
        var study = App.NewLesson("abc");
        var pnl = App.Open<PnlAbc>();
        var rec = study.recs.CreateRec(null);
        App.Events.IRecSelected(rec);
        // Changing the selected phrase's text updates the panel at once. Only zebra has an entry,
        // shown as "zebra - зебра", and text with no known word empties the box.
        rec.text.SetEng("A zebra runs");
        Assert.Equal("zebra - зебра", pnl.tbAbc.Text);
        rec.text.SetEng("Nothing here");
        Assert.Equal("", pnl.tbAbc.Text);
    }

    [Fact]
    public void NotesAreKeptForTheNextPanel()
    {
        var pnl = App.Open<PnlNotes>();
        // A GUID makes the note unique, so a match cannot come from an earlier run.
        var note = "remember " + Guid.NewGuid();
        pnl.tbNotes.Text = note;
        pnl.Close();
        Assert.Equal(note, App.Open<PnlNotes>().tbNotes.Text);
    }
}
