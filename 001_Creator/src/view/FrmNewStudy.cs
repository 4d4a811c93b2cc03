/*
 * Collects a folder and a study name and hands them back through the public dir and name fields.
 * The folder starts from the library's studies-folder setting, and picking another folder writes
 * it back to that setting. OK is refused for a blank name, and also when the folder-plus-name path
 * already holds a study and the user declines to overwrite it.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Lib.model;
using Lib.study;

namespace Creator.view
{
    //новое занятие: папка и название
    public partial class FrmNewStudy : Form
    {
        public string dir = "";
        public string name = "";

        public FrmNewStudy()
        {
            InitializeComponent();
            tbDir.Text = Settings.settings_lib.STUDIES_DIR;
        }

        private void btnDir_Click(object sender, EventArgs e)
        {
            dlgDir.SelectedPath = tbDir.Text;
            if (dlgDir.ShowDialog() == DialogResult.OK)
            {
                tbDir.Text = dlgDir.SelectedPath;
                // выбранная папка запоминается
                Settings.settings_lib.STUDIES_DIR = dlgDir.SelectedPath;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            dir = tbDir.Text;
            // Trimming makes a name of only spaces count as empty.
            name = tbName.Text.Trim();
            if (name.Length == 0)
            {
                MessageBox.Show("Введите название занятия");
                return;
            }
            // The question is asked only when NeedOverrite reports an existing study; answering No
            // leaves the dialog open.
            if (Create.NeedOverrite(Path.Combine(dir, name)) &&
                MessageBox.Show("Занятие " + name + " уже есть, перезаписать?", "", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            DialogResult = DialogResult.OK;
        }
    }
}
