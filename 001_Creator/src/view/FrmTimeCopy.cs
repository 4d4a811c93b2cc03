/*
 * Lists every sound-track key except eng as a target and, on OK, has the study's records copy
 * their timing onto the chosen track.
 */
using System;
using System.Windows.Forms;
using Lib.study;

namespace Creator.view
{
    //скопировать время английской дорожки на другую
    public partial class FrmTimeCopy : Form
    {
        Study study;

        public FrmTimeCopy(Study study)
        {
            InitializeComponent();
            this.study = study;
            study.files.dic_sound_keys.FindAll(x => x != FileType.eng).ForEach(x => cbTrack.Items.Add(x));
            if (cbTrack.Items.Count > 0) cbTrack.SelectedIndex = 0;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // With no other tracks nothing is selected, so OK does nothing and the dialog stays
            // open.
            if (cbTrack.SelectedItem == null) return;
            study.recs.TimeCopy((FileType)cbTrack.SelectedItem);
            DialogResult = DialogResult.OK;
        }
    }
}
