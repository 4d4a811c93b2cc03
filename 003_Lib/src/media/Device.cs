/*
 * Drives one Windows MCI device through text commands addressed by the alias deviceID that
 * DeviceBase creates. Open must succeed first: every other command checks the shared open flag and
 * returns false, -1 or a stopped status while it is clear. Positions and lengths pass through in
 * units one hundredth of the device's. Seek and Play(to) multiply by 100, and GetLength and
 * GetPosition divide by 100, so a value of 25 is sent as 2500. Status queries read the reply to
 * "status ... mode" and map it to Statuses.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Lib.media
{
    public class Device : DeviceBase
    {
        public Device()
        {
        }

        /// <summary>
        /// Close returns false when nothing is open, so disposing twice, or after an explicit
        /// Close, sends no second command.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            Close();
        }

        public bool IsPlay()
        {
            switch (GetStatus())
            {
                case Statuses.Playing:
                    return true;
            }
            return false;
        }

        public bool IsStop()
        {
            switch (GetStatus())
            {
                case Statuses.Stopping:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Maps the status to a display word; the final empty string is reached only if Statuses
        /// gains a value not listed here.
        /// </summary>
        protected string StatusStr()
        {
            switch (GetStatus())
            {
                case Statuses.Playing:
                    return "Play";
                case Statuses.Stopping:
                    return "Stop";
                case Statuses.Unknown:
                    return "Unknown";
            }
            return "";
        }

        /// <summary>
        /// Sent with wait so the command finishes before open is cleared and Open can reuse the
        /// same deviceID.
        /// </summary>
        public virtual bool Close()
        {
            if (!open) return false;
            SSendString("Close " + deviceID + " wait");
            open = false;
            return true;
        }

        public virtual bool Seek(int sec)
        {
            if (!open) return false;
            // 25 becomes 2500 in the device's units.
            sec *= 100;
            SSendString("seek " + deviceID + " to " + sec.ToString() + " wait");
            return true;
        }

        public int GetLength()
        {
            if (!open) return -1;
            string msg = SSendString("status " + deviceID + " length");
            // The reply is parsed as double and the quotient truncated by the cast: a reply of
            // 183456 gives 1834. A reply that is not a number makes Parse throw.
            return (int)(double.Parse(msg) / 100);
        }

        public int GetPosition()
        {
            if (!open) return -1;
            string msg = SSendString("status " + deviceID + " position");
            // Unlike GetLength this parses as int, so integer division drops the remainder: 183456
            // gives 1834.
            int val = int.Parse(msg);
            val /= 100;
            return val;
        }



        Statuses GetStatus()
        {
            // A closed device reports Stopping, so IsStop is true and IsPlay false before Open.
            if (!open) return Statuses.Stopping;
            string val = SSendString("status " + deviceID + " mode");
            if (val == "playing")
            {
                return Statuses.Playing;
            }
            else if (val == "stopped")
            {
                return Statuses.Stopping;
            }
            else
            {
                // Any other mode word lands here, so IsPlay and IsStop are both false for it.
                return Statuses.Unknown;
            }
        }

        public virtual bool Open(string file)
        {
            // An open alias is closed first, even when the new file turns out to be missing, so a
            // failed Open leaves the device closed.
            if (open) Close();
            if (!System.IO.File.Exists(file))
            {
                return false;
            }
            strFile = file;
            // An empty format drops the Type clause, leaving MCI to choose a device for the file.
            string format = SFindFormat(strFile);
            SSendString("Open \"" + strFile + "\"" + (format == "" ? "" : " Type " + format) + " Alias " + deviceID);
            // The flag is set whatever MCI answered; a failed open only surfaces through
            // SGetError's message box.
            open = true;
            return true;
        }

        public virtual bool SetVideo(int x, int y)
        {
            if (!open) return false;
            // x and y are the width and height of the window placed at the origin.
            SSendString("put " + deviceID + " window at 0 0 " + x.ToString() + " " + y.ToString());
            return true;
        }

        public virtual System.Drawing.Size GetVideoSize()
        {
            if (!open) return new System.Drawing.Size(-1, -1);
            string msg = SSendString("where " + deviceID + " source");
            // Reads width and height from a reply of the form "0 0 w h"; a closed device or any
            // other reply gives (-1, -1).
            Match m = Regex.Match(msg, @"0 0 (?<width>\d+) (?<height>\d+)");
            if (m.Success)
            {
                return new System.Drawing.Size(int.Parse(m.Groups["width"].Value), int.Parse(m.Groups["height"].Value));
            }
            return new System.Drawing.Size(-1, -1);
        }


        #region Play

        public virtual bool SetSpeed(float koef)
        {
            if (!open) return false;
            // Zero is treated as normal speed so that 1000 / koef cannot divide by zero.
            if (koef == 0)
            {
                koef = 1;
            }
            // koef 1 sends 1000, koef 2 sends 500 and koef 0.5 sends 2000; the cast truncates, so
            // koef 3 sends 333.
            string msg = ((int)(1000 / koef)).ToString();
            SSendString("set " + deviceID + " speed " + msg + " wait");
            return true;
        }

        public virtual bool Play()
        {
            if (!open) return false;
            // Play carries no wait flag, so the call returns while the media plays.
            SSendString("Play " + deviceID + Flags());
            return true;
        }

        public virtual bool Play(int to)
        {
            if (!open) return false;
            // Like Seek, the end point is scaled by 100 before sending.
            to *= 100;
            SSendString("Play " + deviceID + " to " + to.ToString() + Flags());
            return true;
        }
        
        public virtual bool Stop()
        {
            if (!open) return false;
            // Stop issues pause, so the position is kept and a later Play resumes from it.
            SSendString("pause " + deviceID + " wait");
            return true;
        }

        /// <summary>
        /// Appended to both Play commands; it contributes no text, so those commands carry no extra
        /// flags.
        /// </summary>
        private string Flags()
        {
            return "";
        }
        #endregion

    }
}
