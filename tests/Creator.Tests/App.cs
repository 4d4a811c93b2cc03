using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Creator.view;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The program as Program.Main builds it: one main window with its model on a fresh copy of the
/// template user database, shared by all tests. Run under a display (xvfb-run).
/// </summary>
public static class App
{
    static MainForm form;

    public static MainForm Form
    {
        get
        {
            if (form != null) return form;
            // Const.PathSqlite keeps an existing database, so each run starts from the template.
            var db = Path.Combine(Application.CommonAppDataPath, "english.creator.db3");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "english.creator.db3"), db, true);
            form = new MainForm();
            form.Show();
            Application.DoEvents();
            return form;
        }
    }

    public static Creator.model.Model Model { get { var f = Form; return MainForm.model; } }
    public static CenterEvents Events { get { var f = Form; return MainForm.events; } }

    /// <summary>A new lesson in a new folder, opened as Создать занятие opens it.</summary>
    public static Lib.study.Study NewLesson(string name = "lesson")
    {
        var f = Form;
        Model.CloseStudy();
        // each test starts with no panel open
        foreach (var pnl in Events.list.OfType<CsApp.view.DockBase>().ToList()) pnl.Dispose();
        Pump();
        var dir = Path.Combine(Path.GetTempPath(), "creator-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        Model.OpenStudy(Lib.study.Create.CreateStudy(dir, name));
        return Model.study;
    }

    /// <summary>Opens the panel of a Вид.Панели item (by its Tag) as the shell does.</summary>
    public static T Open<T>() where T : DockContentBase
    {
        var pnl = (T)Events.ContainForm(typeof(T));
        if (pnl != null) return pnl;
        Form.miView_Click(new ToolStripMenuItem { Tag = typeof(T).Name });
        Application.DoEvents();
        return (T)Events.ContainForm(typeof(T));
    }

    public static void Pump()
    {
        for (int i = 0; i < 5; i++) Application.DoEvents();
    }

    /// <summary>Calls a form's event handler as its control does (sender null, empty args by default).</summary>
    public static object Call(object o, string method, params object[] args)
    {
        var m = o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
        return m.Invoke(o, args.Length == 0 ? new object[] { null, EventArgs.Empty } : args);
    }

    /// <summary>A control of a form, by its field name in the Designer file.</summary>
    public static T Get<T>(object o, string field)
    {
        return (T)o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
    }

    /// <summary>Runs act and answers the modal boxes it shows; true when one was shown.</summary>
    public static bool Answer(DialogResult answer, Action act)
    {
        bool shown = false;
        var timer = new Timer { Interval = 100 };
        // every box is answered: one act may show several, such as the device's error and then the caller's
        timer.Tick += (s, e) =>
        {
            var box = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal);
            if (box == null) return;
            shown = true;
            box.DialogResult = answer;
        };
        timer.Start();
        act();
        timer.Stop();
        return shown;
    }

    /// <summary>A new temporary file name with the given extension.</summary>
    public static string Tmp(string name) { return Path.Combine(Path.GetTempPath(), "snd-" + Guid.NewGuid().ToString("N") + name); }

    /// <summary>A RIFF/WAVE file of ms milliseconds of silence, 8 kHz 8-bit mono.</summary>
    public static string Wav(int ms)
    {
        var path = Tmp(".wav");
        int n = ms * 8;
        using (var w = new BinaryWriter(File.Create(path)))
        {
            w.Write(Encoding.ASCII.GetBytes("RIFF")); w.Write(36 + n); w.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
            w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(8000); w.Write((short)1); w.Write((short)8);
            w.Write(Encoding.ASCII.GetBytes("data")); w.Write(n); w.Write(new byte[n]);
        }
        return path;
    }
}
