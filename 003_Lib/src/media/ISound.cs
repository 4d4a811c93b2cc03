using System;
namespace Lib.media
{
    public interface ISound
    {
        /// <summary>
        /// Positions are ints in units set by the implementation; wnd is the window handle used for
        /// video output.
        /// </summary>
        bool Play(int from, nint wnd, bool playvideo);
        bool Play(int from, int to, nint wnd, bool playvideo);
        bool Stop();
        bool Seek(int pos);
        bool IsPlay();
        bool IsStop();
        bool Close();
        int GetPosition();
        int GetLength();
    }

    public interface IVideo
    {
        bool Play(int from);
        bool Play(int from, int to);
        bool Stop();
        bool Close();
        bool Seek(int pos);
        int SetVideo(int width);
        bool SetVideo(nint wnd);
        /// <summary>
        /// koef slows playback down: the speed is 1/koef, so koef 2 plays at half speed.
        /// </summary>
        bool SetSpeed(float koef);
        int GetLength();
    }
}
