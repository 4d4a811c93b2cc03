/*
 * Checks the word list of the user database end to end: how one translation row is formatted, how
 * the known words of a text are translated, how the list is downloaded and how the online
 * word-by-word translation reaches a phrase and its text box. Fam reaches the word-list helpers by
 * reflection, and Fill puts a fixed set of rows in through them. The network tests route traffic
 * through a local server on port 8765. StandIn must be paired with StopStandIn in a finally block,
 * which puts https_proxy back and stops the server only when StandIn started it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Creator.view;
using Lib.model;
using Lib.model.db;
using Newtonsoft.Json.Linq;
using Xunit;

public class AbcTests
{
    /// <summary>
    /// Five folders up from the test binaries, the folder that holds stubs/server.
    /// </summary>
    static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../.."));

    /// <summary>Calls an extension of the internal CAbcTrFam on the user database's word list.</summary>
    static object Fam(string method, params object[] args)
    {
        var form = App.Form;
        // The target is null because the method is static; the word list goes first as its
        // extension argument, followed by the caller's arguments.
        return typeof(Abc).Assembly.GetType("Lib.model.db.CAbcTrFam").GetMethod(method)
            .Invoke(null, new object[] { App.Model.userDb.AbcTrFam }.Concat(args).ToArray());
    }

    /// <summary>{"data":[...]} with fnum, word, fword and then name/value pairs of each row.</summary>
    static string Json(params string[][] rows)
    {
        // Each row needs an odd length: three fixed fields, then name/value pairs. The text "null"
        // stays a string, not a JSON null.
        return new JObject { ["data"] = new JArray(rows.Select(r => {
            var o = new JObject { ["fnum"] = r[0], ["word"] = r[1], ["fword"] = r[2] };
            // Example: {"2","go","go","w1_word","go"} gives fnum 2, word go, fword go and w1_word
            // go.
            for (int i = 3; i < r.Length; i += 2) o[r[i]] = r[i + 1];
            return o;
        })) }.ToString();
    }

    static void Fill()
    {
        // Emptied first, so the list holds only these three rows whatever earlier tests left in
        // it.
        Fam("DeleteAll");
        Fam("InsertJsonData", Json(
            new[] { "2", "went", "go", "w1_word", "go", "w1_tr_main", "идти", "w1_tr_name", "null", "w1_tr_detail", "ехать" },
            new[] { "1", "books", "book", "w1_word", "book", "w1_tr_main", "книга", "w2_word", "booking", "w2_tr_main", "null", "w2_tr_derive", "бронь" },
            new[] { "2", "go", "go", "w1_word", "go", "w1_tr_main", "идти", "w2_word", "null" }));
    }

    [Fact]
    public void FormatAbcTrAndTranslateListTheKnownWordsOfAText()
    {
        var fam = new TAbcTrFam { f_w1_word = "be", f_w1_tr_main = "быть", f_w1_tr_name = "имя", f_w1_tr_derive = "являться",
            f_w2_word = "being", f_w2_tr_detail = "существо", f_w2_tr_add = "доп", f_w3_tr_main = "без слова", f_w4_word = "been" };
        // As expected here, the first word itself is not printed, the name and add parts and a
        // translation with no word are left out, and a word with no translation stands alone.
        Assert.Equal(" - быть, являться, being - существо, been", fam.FormatAbcTr());

        Fill();
        var text = new Lib.study.recs.Text(null) { Eng = "Books? Went, xyzzy go went." };
        // Known words are matched without regard to case, each appears once in the order first
        // met, and xyzzy, which has no row, is skipped.
        Assert.Equal("books - книга, booking - бронь\r\nwent - идти, ехать\r\ngo - идти", new Abc(App.Model).Translate(text));
    }

    /// <summary>
    /// The https_proxy value before StandIn, put back by StopStandIn.
    /// </summary>
    static string httpsProxy;

    /// <summary>
    /// Starts the stand-in server (stubs/server) unless it is listening, and routes WebClient and
    /// HttpClient through it: Mono's WebClient reads http_proxy only once, HttpClient reads
    /// https_proxy for each new client.
    /// </summary>
    static bool StandIn()
    {
        // Set before the port check, so traffic goes through 8765 whether the server was already
        // running or is started below.
        WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:8765");
        httpsProxy = Environment.GetEnvironmentVariable("https_proxy");
        Environment.SetEnvironmentVariable("https_proxy", "http://127.0.0.1:8765");
        // A successful connection means something already listens there; false tells StopStandIn
        // to leave it running.
        try { new TcpClient("127.0.0.1", 8765).Close(); return false; } catch (SocketException) { }
        var p = Process.Start(new ProcessStartInfo("sh", Path.Combine(Root, "stubs/server/start.sh")) { UseShellExecute = false, RedirectStandardOutput = true });
        // Output is read to its end before waiting, so a full pipe cannot block the script.
        p.StandardOutput.ReadToEnd();
        p.WaitForExit();
        Assert.Equal(0, p.ExitCode);
        return true;
    }

    static void StopStandIn(bool started)
    {
        Environment.SetEnvironmentVariable("https_proxy", httpsProxy);
        if (!started) return;
        Process.Start("kill", File.ReadAllText(Path.Combine(Root, "stubs/server/server.pid")).Trim()).WaitForExit();
        // gone before the next test looks for it
        for (int i = 0; i < 50; i++)
        {
            // Polls up to 50 times, 100 ms apart, about 5 s, and returns once a connection fails.
            try { new TcpClient("127.0.0.1", 8765).Close(); System.Threading.Thread.Sleep(100); } catch (SocketException) { return; }
        }
    }

    [Fact]
    public void DownloadFillsTheWordListFromTheSiteStandIn()
    {
        // Blank lines, '#' lines and the header are dropped. Three rows whose third column is a,
        // a, b give the label "2 (3)".
        var rows = File.ReadAllLines(Path.Combine(Root, "stubs/server/words.tsv")).Where(l => l.Length > 0 && l[0] != '#').Skip(1).ToList();
        var started = StandIn();
        try
        {
            // Inside try, so the proxy is put back even when the download throws.
            App.Model.abc.DownloadAbc();
        }
        finally { StopStandIn(started); }
        var tab = new AbcSettings();
        tab.SetValues();
        Assert.Equal(rows.Select(r => r.Split('\t')[2]).Distinct().Count() + " (" + rows.Count + ")", tab.Controls["lblAbcCnt"].Text);
    }

    [Fact]
    public void OnlineAppendsTheWordByWordTranslationFromTheTranslateStandIn()
    {
        var study = App.NewLesson("online");
        study.formats.Import("Music", "I like music and my friends.\r\nМне\r\n");
        var pnl = App.Open<PnlText>();
        App.Events.IRecSelected(study.recs.list[0]);
        App.Model.settings.YANDEX_KEY = "test-key";
        var started = StandIn();
        try
        {
            // the test may run on another thread than the window's: the answer then comes on a pool thread
            System.Threading.SynchronizationContext.SetSynchronizationContext(null);
            App.Call(pnl, "btnOnline_Click");
            // Waits at most 100 × 50 ms, about 5 s, while the Russian text is still the imported
            // "Мне".
            for (int i = 0; i < 100 && study.recs.list[0].text.Rus == "Мне"; i++) { App.Pump(); System.Threading.Thread.Sleep(50); }
        }
        finally { StopStandIn(started); App.Model.settings.YANDEX_KEY = ""; }
        // The translation is appended directly after the text that was already there.
        Assert.Equal("МнеЯ нравиться музыка и мой друг.", study.recs.list[0].text.Rus);
        Assert.Equal("МнеЯ нравиться музыка и мой друг.", pnl.Controls.Find("tbRus", true)[0].Text);

        // offline: the error is shown in a box and the text stays
        App.Model.settings.YANDEX_KEY = "test-key";
        // The test treats this as offline: the proxy points to a local port where the request is
        // expected to fail.
        Environment.SetEnvironmentVariable("https_proxy", "http://127.0.0.1:9");
        try
        {
            // True only if a modal box was answered during the 40 × 50 ms of pumping.
            Assert.True(App.Answer(System.Windows.Forms.DialogResult.OK, () =>
            {
                App.Call(pnl, "btnOnline_Click");
                for (int i = 0; i < 40; i++) { App.Pump(); System.Threading.Thread.Sleep(50); }
            }));
        }
        finally { Environment.SetEnvironmentVariable("https_proxy", httpsProxy); App.Model.settings.YANDEX_KEY = ""; }
        // The failed request leaves the phrase as the first call made it.
        Assert.Equal("МнеЯ нравиться музыка и мой друг.", study.recs.list[0].text.Rus);
    }
}
