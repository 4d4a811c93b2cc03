// Stand-in for the Windows Media Player ActiveX control (AxWMPLib.AxWindowsMediaPlayer), which
// this host doesn't have: no video is decoded or shown. The control only shows which file it
// holds, whether it plays and its position, which runs with the clock at settings.rate.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace AxWMPLib
{
    /// <summary>
    /// The position is clock time times rate, added to the point last set or paused at; there is no
    /// media length, so it runs past the end of the file, where the real control stops.
    /// </summary>
    public class WmpSettings
    {
        public bool autoStart { get; set; } = true;
        public double rate { get; set; } = 1;
    }

    public class WmpControls
    {
        readonly AxWindowsMediaPlayer owner;
        readonly Stopwatch clock = new Stopwatch();
        double from;

        internal WmpControls(AxWindowsMediaPlayer owner)
        {
            this.owner = owner;
        }

        internal bool Playing => clock.IsRunning;

        public double currentPosition
        {
            get { return from + clock.Elapsed.TotalSeconds * owner.settings.rate; }
            set { from = value; if (clock.IsRunning) clock.Restart(); else clock.Reset(); owner.Invalidate(); }
        }

        public void play()
        {
            if (owner.URL == "") return;
            clock.Start();
            owner.Invalidate();
        }

        public void pause()
        {
            from = currentPosition;
            clock.Reset();
            owner.Invalidate();
        }
    }

    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        readonly Timer timer = new Timer { Interval = 200 };
        string url = "";

        public AxWindowsMediaPlayer()
        {
            Ctlcontrols = new WmpControls(this);
            timer.Tick += (s, e) => { if (Ctlcontrols.Playing) Invalidate(); };
            timer.Start();
        }

        public AxHost.State OcxState { get; set; }
        public string uiMode { get; set; } = "full";
        public bool stretchToFit { get; set; }
        public WmpSettings settings { get; } = new WmpSettings();
        public WmpControls Ctlcontrols { get; }

        public string URL
        {
            get { return url; }
            set
            {
                url = value ?? "";
                Ctlcontrols.pause();
                Ctlcontrols.currentPosition = 0;
                if (url != "" && settings.autoStart) Ctlcontrols.play();
            }
        }

        /// <summary>
        /// The real control opens the file in the separate full player; this one only loads it into
        /// itself, as URL does.
        /// </summary>
        public void openPlayer(string file)
        {
            URL = file;
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string text = url == "" ? "(нет видео)" : string.Format("{0}\n{1} {2:0.0} s",
                Path.GetFileName(url), Ctlcontrols.Playing ? "PLAY" : "STOP", Ctlcontrols.currentPosition);
            e.Graphics.DrawString(text, Font, Brushes.Black, 4, 4);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
