/*
 * Lists all sound-track keys and, on OK, shifts the chosen track's record times by the entered
 * offset.
 */
using System;
using System.Windows.Forms;
using Lib.study;

namespace Creator.view
{
    //сместить время дорожки
    public partial class FrmTimeOffset : Form
    {
        Study study;

        public FrmTimeOffset(Study study)
        {
            InitializeComponent();
            this.study = study;
            study.files.dic_sound_keys.ForEach(x => cbTrack.Items.Add(x));
            if (cbTrack.Items.Count > 0) cbTrack.SelectedIndex = 0;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (cbTrack.SelectedItem == null) return;
            // The spinner allows -100000 to 100000 in tenths of a second, so 15 shifts the track
            // by 1.5 seconds.
            study.recs.TimeOffset((int)nudOffset.Value, (FileType)cbTrack.SelectedItem);
            DialogResult = DialogResult.OK;
        }
    }
}
