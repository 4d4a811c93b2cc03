/*
 * Lets the user pick an import format from the study's format table, see that format's example,
 * and pass the pasted text to the study's importer under the chosen format name.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Lib.study;

namespace Creator.view
{
    //импорт текста в одном из форматов занятия
    public partial class FrmImport : Form
    {
        Study study;

        public FrmImport(Study study)
        {
            InitializeComponent();
            this.study = study;
            cbFormat.Items.AddRange(study.formats.d.Keys.ToArray());
            // Setting the index raises SelectedIndexChanged, so the example box is filled before
            // the form is shown.
            cbFormat.SelectedIndex = 0;
        }

        private void cbFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            tbExample.Text = study.formats.d[(string)cbFormat.SelectedItem].Example;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // импортёры делят текст по "\r\n", а Mono даёт "\n"
            string text = tbText.Text.Replace("\r\n", "\n").Replace("\n", "\r\n");
            // The two Replace calls turn every line break into \r\n: "a\r\nb\nc" becomes "a\nb\nc"
            // and then "a\r\nb\r\nc".
            study.formats.Import((string)cbFormat.SelectedItem, text);
            DialogResult = DialogResult.OK;
        }
    }
}
