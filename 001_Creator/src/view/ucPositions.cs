/*
 * Edits the start and end times that the selected record marks for one file type, chosen by the
 * control's Tag. The scroll bars and the "to start"/"to end" links write into that mark, and the
 * "from eng" link copies from the English mark. ShowRec writes the mark back into the text boxes
 * and scroll bars. The Changing flag keeps those writes from feeding back into the mark. rec,
 * track and study must be assigned before the links or scroll bars are used, and the radio button
 * reports only being checked, through UICheckOn.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Lib.study.recs;
using Lib.study;

namespace Creator.view
{
    public partial class ucPositions : UserControl
    {
        /// <summary>
        /// Controls that IRecSelected enables or disables together.
        /// </summary>
        List<Control> en;

        public Rec rec;
        public TrackBar track;
        public Study study;

        public ucPositions()
        {
            InitializeComponent();
            en = new List<Control>{ sbStart, sbEnd, tbStart, tbEnd,
                llCopyTimeToStart, llCopyTimeToEnd, llCopy };
        }

        /// <summary>
        /// Tag must hold a FileType before any mark is read; unboxing anything else throws.
        /// </summary>
        public FileType FT { get { return (FileType)Tag; } }

        public void UICheckOff()
        {
            rb.Checked = false;
        }

        public event dUICheckOn UICheckOn;

        public string UICaption 
        {
            get { return rb.Text; }
            set { rb.Text = value; }
        }

        public bool UICopyVisible
        {
            get { return llCopy.Visible; }
            set { llCopy.Visible = value; }
        }


        public bool UIChecked
        {
            get { return rb.Checked; }
            set { rb.Checked = value; }
        }

        private void rb_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking raises nothing; only a newly checked button notifies listeners.
            if (UICheckOn != null && rb.Checked)
                UICheckOn(this);
        }

        public void llCopyTimeToStart_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Takes the tracker's current position as the new start; track must already be
            // assigned.
            rec.mark[FT].SetStart(track.Value, true);
        }

        public void llCopyTimeToEnd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            rec.mark[FT].SetEnd(track.Value, true);
        }

        /// <summary>
        /// Set while ShowRec fills the scroll bars, so their ValueChanged handlers do not write the
        /// same values back into the mark.
        /// </summary>
        bool Changing = false;
        private void sbStart_ValueChanged(object sender, EventArgs e)
        {
            if (Changing) return;
            rec.mark[FT].SetStart(sbStart.Value, true);
        }

        private void sbEnd_ValueChanged(object sender, EventArgs e)
        {
            if (Changing) return;
            rec.mark[FT].SetEnd(sbEnd.Value, true);
        }

        private void ShowRec()
        {
            if (rec == null)
                return;

            tbStart.Text = Media.TimeToStr(rec.mark[FT].Start);
            tbEnd.Text = Media.TimeToStr(rec.mark[FT].End);
            Changing = true;
            // A mark outside 0..100000, the scroll bars' range, makes these assignments throw.
            sbStart.Value = rec.mark[FT].Start;
            sbEnd.Value = rec.mark[FT].End;
            Changing = false;
        }

        public void IRecSelected(Rec rec)
        {
            // With a null record ShowRec returns early, so the old times stay visible but
            // disabled.
            this.rec = rec;
            ShowRec();
            // Playing a part and the controls that set its times need a selected recording.
            llPlay.Enabled = rec != null;
            en.ForEach(x => x.Enabled = rec != null);
        }

        public void IRecChanged(Rec rec)
        {
            // Compares references, so only the record currently shown is redrawn.
            if (rec == this.rec) ShowRec();
        }

        private void sbStart_Scroll(object sender, ScrollEventArgs e)
        {
        }

        private void sbEnd_Scroll(object sender, ScrollEventArgs e)
        {
        }

        private void llPlay_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            study.media.Play(FT, rec);
        }

        private void llCopy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Slow-track times are converted from the English times through ChangePos; every other
            // type copies the English times unchanged.
            if (FT == FileType.slow)
            {
                rec.mark[FT].SetStart(study.media.ChangePos(rec.mark[FileType.eng].Start, false), true);
                rec.mark[FT].SetEnd(study.media.ChangePos(rec.mark[FileType.eng].End, false), true);
            }
            else
            {
                rec.mark[FT].SetStart(rec.mark[FileType.eng].Start, true);
                rec.mark[FT].SetEnd(rec.mark[FileType.eng].End, true);
            }
        }

        public void IStudyOpened(Study study)
        {
            // llPlay and llCopy read study, so after IStudyClosed they would fail until a study is
            // opened again.
            this.study = study;
        }

        public void IStudyClosed()
        {
            study = null;
        }
    }
}
