/*
 * Lists the open study's file links and lets the user add a file of the type chosen in the combo
 * box or delete the selected link. Neither button handler refills the list itself; the list is
 * rebuilt only in IStudyOpened and IFilesListChanged. Controls in listControls follow whether a
 * study is open, while the delete button in listControls2 is enabled only by a selection of a
 * deletable row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Lib.study;
using Lib.study.files;

namespace Creator.view {
    public partial class PnlFiles : DockContentBase {
        public PnlFiles() {
            InitializeComponent();

            listControls = new List<object> {
                olvFiles, cbType, sbtnAdd
            };
            listControls2 = new List<object> {
                sbtnDel
            };
            // The combo offers five types and leaves out FileType.xml, so the study's own xml
            // entry cannot be added by hand.
            cbType.Items.AddRange(new object[] { FileType.eng, FileType.rus, FileType.slow, FileType.video, FileType.logo });
            // Starting at index 0 keeps SelectedItem non-null, which the unboxing cast in
            // sbtnAdd_Click needs.
            cbType.SelectedIndex = 0;
            Init();
        }

        private void FillFiles() {
            olvFiles.SetObjects(study.files.dic.Values);
            // After each refill, delete stays off until a selection change turns it on again.
            ListControl2En(false);
        }

        public override void IStudyOpened(Study study) {
            ListControlEn(true);
            FillFiles();
        }

        public override void IStudyClosed() {
            olvFiles.ClearObjects();
            ListControlEn(false);
            ListControl2En(false);
        }

        public override void IFilesListChanged() {
            FillFiles();
        }

        //добавить файл выбранного типа
        private void sbtnAdd_Click(object sender, EventArgs e) {
            if (dlgOpenFile.ShowDialog() == DialogResult.OK) {
                study.files.AddFileManual(dlgOpenFile.FileName, (FileType) cbType.SelectedItem);
            }
        }

        //удалить выбранный файл вместе с файлом в папке занятия
        private void sbtnDel_Click(object sender, EventArgs e) {
            // A null SelectedObject passes this cast and is caught by the check below.
            var file = (FileLink) olvFiles.SelectedObject;
            if (file != null) study.files.DelFileManual(file);
        }

        // The lesson's own study.xml is listed but cannot be deleted.
        private void olvFiles_SelectionChanged(object sender, EventArgs e) {
            var file = olvFiles.SelectedObject as FileLink;
            ListControl2En(file != null && file.type != FileType.xml);
        }
    }
}
