/*
 * Hosts a Windows Media Player with its own controls hidden and hands it to the study's media when
 * a study opens or its files change.
 */
using System.Windows.Forms;
using Lib.study;
using Lib.study.recs;

namespace Creator.view
{
    public partial class PnlVideo : DockContentBase
    {
        public PnlVideo()
        {
            InitializeComponent();
            Init();
            wmp.uiMode = "none";
        }

        public override void IStudyOpened(Study study) { study.media.SetVideo(wmp); }
        public override void IFilesListChanged() { study.media.SetVideo(wmp); }
    }
}
