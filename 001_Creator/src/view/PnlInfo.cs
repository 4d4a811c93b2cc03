/*
 * Shows a read-only summary of the open study: its info fields plus whether a slow track exists
 * and its slowdown factor. The summary is rebuilt whole on open, save, info change and file-list
 * change, and cleared on close.
 */
using System.Collections.Generic;
using Lib.study;

namespace Creator.view {
    public partial class PnlInfo : DockContentBase {
        public PnlInfo() {
            InitializeComponent();

            listControls = new List<object> {
                tbInfo
            };
            Init();
        }

        private void FillInfo() {
            var info = study.info;
            // Assigning Lines replaces all seven lines at once, so a repeated call never appends
            // duplicates.
            tbInfo.Lines = new[] {
                "Код: " + info.issn,
                "Название: " + info.name,
                "Автор: " + info.author,
                "Сохранено: " + info.dt_saved,
                "Версия: " + info.version,
                "Медленная дорожка: " + (study.files.InfoSlow ? "есть" : "нет"),
                "Коэффициент замедления: " + study.files.InfoSlowKoef
            };
        }

        public override void IStudyOpened(Study study) {
            ListControlEn(true);
            FillInfo();
        }

        public override void IStudyClosed() {
            tbInfo.Clear();
            ListControlEn(false);
        }

        // A loading study reports its slow track's koef before IStudyOpened, which fills the panel.
        public override void IInfoChanged() {
            // The guard skips filling when no study is set, since FillInfo reads study.info.
            if (study != null) FillInfo();
        }

        public override void IStudySaved() {
            FillInfo();
        }

        // Removing the slow track changes the file list only.
        public override void IFilesListChanged() {
            FillInfo();
        }
    }
}
