/*
 * Plays one audio track of a study through MCI and mirrors seek, play and stop onto the study's
 * shared VideoWmp player. Each subclass fixes the track type that picks the record's marks and
 * turns on video mirroring for record playback. Record positions are in the units Device takes;
 * the video receives them divided by koef so that it runs at the speed set on it.
 */
using Lib.study;
using Lib.study.recs;
using System.Linq;

namespace Lib.media
{
    public class Sound : Device
    {
        protected FileType type;
        protected Media media;
        protected Study study;
        /// <summary>
        /// Speed factor: GetPos divides positions by it, and the video rate is set to 1 / koef.
        /// </summary>
        public float koef = 1;

        public Sound(string path, FileType type, Study study)
        {
            this.type = type;
            this.study = study;
            media = study.media;
            // The file is opened at construction; a missing file leaves the device closed, so
            // later calls return false.
            base.Open(path);
        }
        /// <summary>
        /// Resolved on each use from study.media, so it follows whatever video that object holds.
        /// </summary>
        protected VideoWmp video { get { return media.video; } }


        protected int GetPos(int pos)
        {
            // With koef 2 an audio position of 100 becomes 50 for the video.
            return (int)(pos / koef);
        }

        /// <summary>
        /// Mirrors to video whenever playvideo is set, without checking VideoForThis.
        /// </summary>
        public bool Play(int from, bool playvideo)
        {
            if (!base.Seek(from)) return false;
            if (playvideo)
            {
                video.SetSpeed(koef);
                video.Play(GetPos(from));
            }
            return base.Play();
        }

        protected virtual bool VideoForThis { get { return false; } }

        public bool Play(Rec rec, bool playvideo)
        {
            // The mark for this track type gives the range; the result of Play(to) is not checked,
            // so true is returned once the seek succeeded.
            if (!base.Seek(rec.mark[type].Start)) return false;
            base.Play(rec.mark[type].End);
            if (playvideo && VideoForThis)
                {
                video.SetSpeed(koef);
                video.Play(GetPos(rec.mark[type].Start), GetPos(rec.mark[type].End));
            }
            return true;
        }

        public bool Play(Rec rec, bool playvideo, int StartOffset, int EndOffset)
        {
            if (!base.Seek(rec.mark[type].Start + StartOffset)) return false;
            base.Play(rec.mark[type].End + EndOffset);
            if (playvideo && VideoForThis)
            {
                video.SetSpeed(koef);
                video.Play(GetPos(rec.mark[type].Start + StartOffset), GetPos(rec.mark[type].End + EndOffset));
            }
            return true;
        }

        /// <summary>
        /// Declared without override, so this Seek and Stop hide Device's virtual ones: a call
        /// through a Device reference moves only the audio.
        /// </summary>
        public bool Seek(int pos)
        {
            if (!base.Seek(pos)) return false;
            video.Seek(GetPos(pos));
            return true;
        }

        public bool Stop()
        {
            // The video is paused before the audio, even if the audio device is not open.
            video.Stop();
            return base.Stop();
        }

        public override bool Close()
        {
            return base.Close();
        }
    }

    public class SoundEng : Sound
    {
        public SoundEng(string path, Study study) : base(path, FileType.eng, study) { }
        protected override bool VideoForThis { get { return true; } }
    }

    public class SoundRus : Sound
    {
        public SoundRus(string path, Study study) : base(path, FileType.rus, study) { }
        protected override bool VideoForThis { get { return true; } }
    }

    public class SoundSlow : Sound
    {
        public SoundSlow(string path, Study study) : base(path, FileType.slow, study) { }
        protected override bool VideoForThis { get { return true; } }
    }

}
