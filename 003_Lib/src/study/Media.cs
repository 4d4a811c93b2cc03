/*
 * Opens a study's audio files as Sound objects and its video in a Windows Media Player control,
 * and forwards playback calls to them by FileType. OpenMedia opens every listed file; OpenFile
 * also measures lengths and, outside player mode, derives the slow-to-English speed ratio.
 * Files.AddFileManual calls OpenFile and relies on its exceptions to undo an addition. TimeToStr
 * and PeriodToStr treat their input as tenths of a second.
 */
using AxWMPLib;
using Lib.media;
using Lib.xmlStorage;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Lib.study
{
    public class Media
    {
        public Study study;

        private Files files;
        /// <summary>
        /// Holds only eng, slow and rus entries; video lives in the video field.
        /// </summary>
        public Dictionary<FileType, Sound> sound { get; private set; }
        public VideoWmp video;

        public Media(Study study, Files files)
        {
            video = new VideoWmp();
            this.study = study;
            sound = new Dictionary<FileType, Sound>();
            this.files = files;
        }

        /// <summary>
        /// Always closes the current video first; a null player or a study without a video leaves
        /// it closed.
        /// </summary>
        public void SetVideo(AxWindowsMediaPlayer wmp)
        {
            video.Close();
            if (wmp != null && study.files.dic.ContainsKey(FileType.video))
            {
                wmp.uiMode = "none";
                wmp.settings.autoStart = false;
                wmp.stretchToFit = true;
                wmp.URL = study.files.dic[FileType.video].PathFull();
                video.SetWmp(wmp);
            }
        }

        public void OpenMedia()
        {
            files.dic.Keys.ToList().ForEach(x => OpenFile(x));
        }

        /// <summary>
        /// sound.Add throws if the type is already open. Outside player mode each audio length is
        /// stored on its link, and while both slow and eng are listed the ratio is recomputed, e.g.
        /// lengths 150 and 100 give 1.5. The last switch copies the link's ratio to the open slow
        /// sound, so it is set whichever of eng and slow opens second; in player mode the link's
        /// existing ratio is used.
        /// </summary>
        public void OpenFile(FileType x)
        {
            switch (x)
            {
                case FileType.eng:
                    sound.Add(x, new SoundEng(files.dic[x].PathFull(), study));
                    break;
                case FileType.slow:
                    sound.Add(x, new SoundSlow(files.dic[x].PathFull(), study));
                    break;
                case FileType.rus:
                    sound.Add(x, new SoundRus(files.dic[x].PathFull(), study));
                    break;
            }

            if (!study.info.is_player)
            {
                switch (x)
                {
                    case FileType.eng:
                    case FileType.rus:
                    case FileType.slow:
                        files.dic[x].Length = sound[x].GetLength();
                        if ((files.dic.ContainsKey(FileType.slow)) && (files.dic.ContainsKey(FileType.eng)))
                        {
                            files.dic[FileType.slow].koef = ((float)files.dic[FileType.slow].Length) / files.dic[FileType.eng].Length;
                            study.events.IInfoChanged();
                        }
                        break;
                }
            }

            switch (x)
            {
                case FileType.eng:
                case FileType.slow:
                    if ((files.dic.ContainsKey(FileType.slow)) && (sound.ContainsKey(FileType.slow)))
                    {
                        sound[FileType.slow].koef = files.dic[FileType.slow].koef;
                    }
                    break;
            }
        }

        public void Close()
        {
            // Keys are copied first because CloseFile removes entries from sound.
            sound.Keys.ToList().ForEach(x => { CloseFile(x); });
            CloseFile(FileType.video);
        }

        /// <summary>
        /// Video is closed on the player; other types are closed only if open, so unknown or
        /// already closed types are ignored.
        /// </summary>
        public void CloseFile(FileType x)
        {
            switch (x)
            {
                case FileType.video:
                    video.Close();
                    return;
            }
            if (sound.ContainsKey(x))
            {
                sound[x].Close();
                sound.Remove(x);
            }
        }

        /// <summary>
        /// This and the following calls throw KeyNotFoundException when the type is not open.
        /// </summary>
        public bool IsPlay(FileType name)
        {
            return sound[name].IsPlay();
        }

        public bool IsStop(FileType name)
        {
            return sound[name].IsStop();
        }

        public void Play(FileType name, int from)
        {
            sound[name].Play(from, true);
        }

        public void Play(FileType name, recs.Rec rec)
        {
            sound[name].Play(rec, true);
        }

        public void Play(FileType name, recs.Rec rec, int StartOffset, int EndOffset)
        {
            sound[name].Play(rec, true, StartOffset, EndOffset);
        }

        public void Stop(FileType name)
        {
            sound[name].Stop();
        }

        public void Seek(FileType name, int pos)
        {
            sound[name].Seek(pos);
        }

        public int GetPosition(FileType name)
        {
            return sound[name].GetPosition();
        }

        public int GetLength(FileType name)
        {
            return sound[name].GetLength();
        }

        /// <summary>
        /// Converts a position between the slow and eng timelines by their live length ratio: with
        /// slow 150 and eng 100, k is 1.5, so toReal maps 300 to 200 and the reverse maps 200 to
        /// 300. Both files must be open.
        /// </summary>
        public int ChangePos(int pos, bool toReal)
        {
            float k = ((float)sound[FileType.slow].GetLength()) / sound[FileType.eng].GetLength();
            if (toReal)
            {
                return (int)(pos / k);
            }
            else
            {
                return (int)(pos * k);
            }
        }

        /// <summary>
        /// Shown as mm:ss.t with a leading minus for negatives: 1234 gives 02:03.4 and -15 gives
        /// -00:01.5. Hours are not shown.
        /// </summary>
        public static string TimeToStr(int time)
        {
            string res = "";

            if (time < 0)
            {
                time = -time;
                res += "-";
            }

            var m_d = (int)Math.Floor((double)time / 10);
            var d = time - m_d * 10;

            DateTime dt = DateTime.MinValue;
            dt = dt.AddSeconds(m_d);
            res += dt.ToString("mm:ss");
            res = res + "." + d.ToString();
            return res;
        }

        /// <summary>
        /// Same split without clock formatting: 1234 gives 123.4.
        /// </summary>
        public static string PeriodToStr(int time)
        {
            string res = "";

            if (time < 0)
            {
                time = -time;
                res += "-";
            }

            var m_d = (int)Math.Floor((double)time / 10);
            var d = time - m_d * 10;

            res += string.Format("{0}.{1}", m_d, d);
            return res;
        }
    }
}
