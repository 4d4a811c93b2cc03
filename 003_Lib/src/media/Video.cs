/*
 * MCI-based video device that adds seek-then-play helpers and sizes its window from the source
 * aspect ratio; the overrides only forward to Device.
 */
using System.Linq;
using System.Windows.Forms;

namespace Lib.media
{
    public class Video : Device
    {
        public Video()
        { }

        public bool Play(int from)
        {
            // The Seek result is ignored; Play still reports false if the device is closed.
            Seek(from);
            return Play();
        }

        public bool Play(int from, int to)
        {
            Seek(from);
            return Play(to);
        }
        public override bool Stop()
        {
            return base.Stop();
        }

        public override bool Close()
        {
            return base.Close();
        }

        public override bool SetSpeed(float koef)
        {
            return base.SetSpeed(koef);
        }


        

        public int SetVideo(int width)
        {
            System.Drawing.Size video_size = GetVideoSize();
            // Keeps the source aspect ratio: a 480x360 source at width 640 gets height 480. When
            // closed the size is (-1, -1), so the height equals the width.
            int height = (int)((float)video_size.Height * (float)width / video_size.Width);
            SetVideo(width, height);
            return height;
        }

        public override bool Seek(int pos)
        {
            return base.Seek(pos);
        }
    }
}
