/*
 * Draws a strip under the trackbar with one segment per record for the chosen file type, the given
 * record in red and the rest in blue. It also draws a green marker for the trackbar position on
 * the trackbar itself. Both are painted straight onto the screen through CreateGraphics rather
 * than in a Paint handler. Anything that repaints the control therefore erases them until
 * UIServDraw runs again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Lib.study;
using Lib.study.recs;

namespace Creator.view
{
    public partial class ucTracker : UserControl
    {
        Pen penRed   = new Pen(Color.Red, 2.0f);
        Pen penBlue  = new Pen(Color.Blue, 2.0f);
        Pen penGreen = new Pen(Color.Green, 1.0f);

        Brush brush = new SolidBrush(SystemColors.Control);

        public ucTracker()
        {
            InitializeComponent();
        }

        public int UIValue{
            get { return track.Value; }
            set { track.Value = value; }
        }

        public int UIMaximum{
            get { return track.Maximum; }
            set { track.Maximum = value; }
        }
        
        /// <summary>
        /// Disposed and reset at the end of every UIServDraw, so the strip is rebuilt on each call.
        /// </summary>
        Bitmap bt = null;

        public void UIServDraw(Study study, Rec rec, FileType sel_type)
        {
            Graphics g;
            if (bt == null)
            {
                // The bitmap is drawn 13 pixels in from the left, so segments span from 13 to
                // width minus 13.
                int bw = track.Size.Width - 26;
                int bh = 20;
                bt = new Bitmap(track.Size.Width, bh);

                g = Graphics.FromImage(bt);

                g.FillRectangle(brush, 0, 0, track.Size.Width, bh);

                int ridx = rec == null ? 0 : rec.ID;
                
                // Example: width 833 gives bw 807; with Maximum 100000 a start of 50000 maps to x
                // 403.
                double scale = 1.0 * bw / track.Maximum;

                g.DrawLine(penGreen, new Point(0, 0), new Point(bw, 0));

                int top = 7;
                foreach (Rec r in study.recs.list)
                {
                    int start = 0;
                    int end = 0;

                    start = r.mark[sel_type].Start;
                    end = r.mark[sel_type].End;

                    int x1 = (int)(0 + scale * start);
                    int x2 = (int)(0 + scale * end);
                    Pen p = ridx == r.ID ? penRed : penBlue;


                    // Each segment is a line at y 7 with a tick rising at its start and one
                    // falling at its end.
                    g.DrawLine(p, new Point(x1, top), new Point(x2, top));
                    g.DrawLine(p, new Point(x1, top-5), new Point(x1, top));
                    g.DrawLine(p, new Point(x2, top+5), new Point(x2, top));
                }
                g.Dispose();
            }
            g = this.CreateGraphics();

            // Placed 5 pixels below the trackbar's bottom edge.
            g.DrawImage(bt, track.Location.X + 13, track.Location.Y + track.Size.Height + 5);
            g.Dispose();

            bt.Dispose();
            bt = null;

            ServDrawTrack();
        }

        private void ServDrawTrack()
        {
            Graphics g = track.CreateGraphics();

            // Example: Value 5000 of Maximum 10000 on width 833 gives 13 + 403 = 416.
            int x = 13 + (int)(1.0f * track.Value / track.Maximum * (track.Size.Width - 26));

            // Clears the band from y 30 downward first so the previous marker does not remain.
            g.FillRectangle(brush, 0, 30, track.Size.Width, 50);
            g.DrawLine(penGreen, new Point(x, 30), new Point(x, 50));
            g.Dispose();
        }

        private void track_ValueChanged(object sender, EventArgs e)
        {
        }
    }
}
