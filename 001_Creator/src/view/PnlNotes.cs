/*
 * Keeps a free-text note in the user's settings under the "Notes" key, read once at startup and
 * saved on each edit.
 */
using System;

namespace Creator.view {
    public partial class PnlNotes : DockContentBase {
        const string F_NOTES = "Notes";

        public PnlNotes() {
            InitializeComponent();
            Init();
            // If the stored text is non-empty, this assignment fires TextChanged and writes the
            // same value back.
            tbNotes.Text = model.settings.SimpleGet(F_NOTES);
        }

        //заметки хранятся в базе пользователя, не в занятии
        private void tbNotes_TextChanged(object sender, EventArgs e) {
            model.settings.SimpleSet(F_NOTES, tbNotes.Text);
        }
    }
}
