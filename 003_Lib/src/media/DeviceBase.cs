/*
 * Holds the state shared by the MCI device wrappers and the low-level calls into winmm.dll. Each
 * instance gets its own alias, all commands pass through SSendString, and SGetError turns an MCI
 * error code into a message box, shown once per file. SFindFormat chooses the MCI device type that
 * Device.Open names for a file.
 */
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Csgl.util;

namespace Lib.media
{
    public class DeviceBase
    {
        public enum Statuses
        {
            Playing,
            Stopping,
            Unknown,
        }

        /// <summary>
        /// The ANSI entry point is bound, so command strings are marshalled as ANSI text.
        /// </summary>
        [DllImport("winmm.dll", EntryPoint = "mciSendStringA")]
        public static extern int mciSendString(string strCommand, StringBuilder strReturn, int iReturnLength, System.IntPtr hwndCallback);

        [DllImport("winmm.dll", EntryPoint = "mciGetErrorString")]
        static extern int mciGetErrorString(int iError, StringBuilder strError, int iErrorLength);

        /// <summary>
        /// strFile is the file last opened; errFile is the file for which an error was last shown.
        /// </summary>
        protected string strFile = "";
        protected string deviceID = "";
        protected string errFile = "";
        /// <summary>
        /// Set by Device.Open and cleared by Device.Close; every command method in Device checks it
        /// first.
        /// </summary>
        protected bool open = false;

        public DeviceBase()
        {
            // The alias is a letter followed by a number from Rand.r, giving each instance its own
            // MCI name so several devices can be open at once.
            deviceID = "d" + Rand.r.Next(1000000, 9999999).ToString();
        }

        protected string SFindFormat(string r_strFilePath)
        {
            string _strExtension;
            string fileType = "";
            // Takes the last four characters, so only three-letter extensions match: "clip.mpeg"
            // yields "mpeg" and falls to the default, and a path shorter than four characters
            // makes Substring throw.
            _strExtension = r_strFilePath.Substring(r_strFilePath.Length - 4); //Gets extension
            switch (_strExtension.ToLower())
            {
                //In the MCI Framework MP3 is play as MPEGVideo
                case ".mp3":
                    fileType = "MPEGVideo";
                    break;
                //Wav in the MCI Framework
                case ".wav":
                    fileType = "Waveaudio";
                    break;
                case ".cda":
                    fileType = "CDAudio";
                    break;
                //The the same as MP3(MPEGVideo)
                case ".wma":
                    fileType = "MPEGVideo";
                    break;
                //Midi in the MCI Framework
                case ".mid":
                    fileType = "Sequencer";
                    break;
                case ".avi":
                    fileType = "MPEGVideo";
                    break;
                case ".mpg":
                    fileType = "MPEGVideo";
                    break;
                default:
                    fileType = "";
                    break;
            }
            return fileType;
        }

        protected string SSendString(string str)
        {
            // Replies are read into a 128-character buffer, and the reply text is returned even
            // when an error code came back.
            StringBuilder sReturn = new StringBuilder(128);
            int err = mciSendString(str, sReturn, sReturn.Capacity, System.IntPtr.Zero);
            if (err > 0)
            {
                SGetError(err);
            }
            return sReturn.ToString();
        }

        protected void SGetError(int err)
        {
            if (err > 0)
            {
                // Only the first error for a file raises a box; further errors for the same
                // strFile stay silent until an error occurs with another file.
                if (strFile != errFile)
                {
                    StringBuilder sError = new StringBuilder(1280);
                    mciGetErrorString(err, sError, sError.Capacity);
                    MessageBox.Show("Ошибка с файлом " + strFile + ":\n" + sError.ToString());
                    errFile = strFile;
                }
            }
        }


    }
}
