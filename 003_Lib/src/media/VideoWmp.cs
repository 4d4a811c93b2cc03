/*
 * Controls an embedded Windows Media Player control for the study's video, using positions in
 * tenths of a second. Until SetWmp supplies the control, and after Close, every method does
 * nothing and returns true. A range is played by seeking, starting playback and arming a one-shot
 * timer that pauses at the end; Seek, Stop and Play(from) cancel any armed timer first.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AxWMPLib;

namespace Lib.media
{
    public partial class VideoWmp
    {
    
        /// <summary>
        /// One-shot timer that pauses the video at the end of a range; it ticks on the UI thread.
        /// </summary>
        System.Windows.Forms.Timer timer = null;
        void setTimer(int msec)
        {
            // msec is in tenths of a second of the video despite its name, so 25 fires after 2500 ms
            // at rate 1 and after 5000 ms at rate 0.5. The first tick disposes the timer.
            timer = new System.Windows.Forms.Timer { Interval = Math.Max(1, (int)(msec * 100 / wmp.settings.rate)) };
            timer.Tick += (s, e) => stopAtRangeEnd(null);
            timer.Start();
        }

        void closeTimer()
        {
            if (timer != null)
            {
                timer.Dispose();
                timer = null;
            }
        }

        void stopAtRangeEnd(object state)
        {
            Stop();
            closeTimer();
        }


        AxWindowsMediaPlayer wmp = null;
        int height = 0;
        int width = 0;

        public void SetWmp(AxWindowsMediaPlayer wmp)
        {
            this.wmp = wmp;
        }

        public bool Open(string url)
        {
            // Returns true without a control, like the other methods here.
            if (wmp == null) return true;
            wmp.openPlayer(url);
            return true;
        }

        public bool Play(int from)
        {
            if (wmp == null) return true;
            // Cancels a pending range stop, so playback runs on past the old end.
            closeTimer();
            Seek(from);
            wmp.Ctlcontrols.play();
            return true;
        }

        public bool Play(int from, int to)
        {
            if (wmp == null) return true;
            // Seek cancels any earlier timer before setTimer arms a new one, so at most one timer
            // is pending.
            Seek(from);
            wmp.Ctlcontrols.play();
            // The duration is to - from tenths of a second of video; setTimer converts it by the
            // current rate, so SetSpeed must run before this call.
            setTimer(to - from);
            return true;
        }

        public bool Stop()
        {
            if (wmp == null) return true;
            closeTimer();
            wmp.Ctlcontrols.pause();
            return true;
        }

        public bool Close()
        {
            if (wmp == null) return true;
            try
            {
                // Clearing the URL unloads the media; any exception from the control is swallowed
                // so the reference is still dropped.
                wmp.URL = "";
            }
            catch (Exception)
            {
            }
            wmp = null;
            return true;
        }

        public bool SetSpeed(float koef)
        {
            if (wmp == null) return true;
            // koef 2 gives rate 0.5, matching the audio's slower MCI speed for the same koef.
            wmp.settings.rate = 1 / koef;
            return true;
        }

        public int SetVideo(int width)
        {
            // Returns the width unchanged and does not touch the control.
            int height = width;
            return height;
        }

        public bool Seek(int pos)
        {
            if (wmp == null) return true;
            closeTimer();
            // 9814 becomes 981.4 seconds.
            wmp.Ctlcontrols.currentPosition = (float)pos / 10;
            return true;
        }
    }
}
