/*
 * Shows and edits the selected record: its name, English and Russian text, role, indent and three
 * flags. The base class calls RecSelectedObj or RecSelectedNull as the selection changes, and the
 * panel copies the record's fields into the controls. Edits go back into rec through the Leave,
 * Click and SelectedIndexChanged handlers. The role list is refilled when a study opens or its
 * roles change. A button appends an online English-to-Russian translation, and Ctrl with plus or
 * minus resizes either text box and saves the size in model.settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using Lib.study;
using Lib.study.recs;
using Lib.study.roles;
using Lib.study.types;
using Newtonsoft.Json.Linq;
using Control = System.Windows.Forms.Control;

namespace Creator.view {
    public partial class PnlText : DockContentBase {
        private TableLayoutPanel tableLayoutPanel1;
        private TextBox tbEng;
        private FlowLayoutPanel flowLayoutPanel1;
        private Label label1;
        private ComboBox cbRoles;
        private CheckBox cbIgnore;
        private CheckBox cbNotExactly;
        private TextBox tbPart;
        private ComboBox cbIndent;
        private Label label2;
        private Button btnOnline;
        private CheckBox cbJoinNext;
        private TextBox tbRus;

        public PnlText() {
            InitializeComponent();

            listControls = new List<object> {
                tbPart, tbEng, tbRus, cbRoles, cbIgnore, cbNotExactly,
                cbIgnore, cbIndent, btnOnline, cbJoinNext
            };
            Init();

            cbIndent.Items.Clear();
            // Each item is a CbItem wrapping an Indent, which cbIndent_SelectedIndexChanged
            // unwraps by casting Obj.
            cbIndent.Items.AddRange(Recs.indents.ToArray());
            // Font sizes come from settings, which the Ctrl+plus and Ctrl+minus handlers keep up
            // to date.
            tbEng.Font = new System.Drawing.Font(tbEng.Font.FontFamily, model.settings.ENG_TEXT_SIZE);
            tbRus.Font = new System.Drawing.Font(tbRus.Font.FontFamily, model.settings.RUS_TEXT_SIZE);
        }

        private void FillRoles() {
            cbRoles.Items.Clear();
            cbRoles.Items.AddRange(study.roles.list.ToArray());
        }

        /// <summary>
        /// FillRoles reads the roles from the inherited study field.
        /// </summary>
        public override void IStudyOpened(Study study) {
            FillRoles();
        }

        public override void IStudyClosed() {
            cbRoles.Items.Clear();
        }

        public override void IRolesListChanged() {
            FillRoles();
        }

        public override void RecSelectedObj() {
            ListControlEn(true);
            tbPart.Text = rec.Name;
            tbEng.Text = rec.text.Eng;
            tbRus.Text = rec.text.Rus;
            // The role is matched by name, and SelectedItem becomes null when no role matches.
            // Setting SelectedItem here and on the indent line raises SelectedIndexChanged when
            // the index changes, so those handlers write the values back into rec.
            cbRoles.SelectedItem = study.roles.list.Where(x => x.name == rec.Role).FirstOrDefault();

            // Setting Checked does not raise Click, so loading these flags does not write back to
            // rec; the Click handlers react only to the user.
            cbIgnore.Checked = rec.ignore;
            cbNotExactly.Checked = rec.not_exactly;
            cbJoinNext.Checked = rec.join_next;
            // The dictionary lookup throws KeyNotFoundException if rec.indent has no entry in
            // Recs.indents_dic.
            cbIndent.SelectedItem = Recs.indents_dic[rec.indent];
        }

        public override void RecSelectedNull() {
            ListControlEn(false);
        }

        private void tbEng_Leave(object sender, EventArgs e) {
            // Line breaks are normalized to CRLF: "a\r\nb\nc" first becomes "a\nb\nc", then
            // "a\r\nb\r\nc", so existing CRLF pairs are not doubled.
            if (rec != null)
                rec.text.SetEng(tbEng.Text.Replace("\r\n", "\n").Replace("\n", "\r\n"));
        }

        private void tbRus_TextChanged(object sender, EventArgs e) {
        }

        private void cbRoles_SelectedIndexChanged(object sender, EventArgs e) {
            rec.SetRole((Role) cbRoles.SelectedItem);
        }

        private void cbIgnore_CheckedChanged(object sender, EventArgs e) {
        }

        private void cbNotExactly_CheckedChanged(object sender, EventArgs e) {
        }

        private void tbRus_Leave(object sender, EventArgs e) {
            if (rec != null) {
                // Uses the same CRLF normalization as tbEng_Leave.
                rec.text.SetRus(tbRus.Text.Replace("\r\n", "\n").Replace("\n", "\r\n"));
            }
        }

        private void tbPart_Leave(object sender, EventArgs e) {
            if (rec != null) {
                rec.SetName(tbPart.Text);
            }
        }

        private void cbIgnore_Click(object sender, EventArgs e) {
            rec.ignore = cbIgnore.Checked;
        }

        private void cbNotExactly_Click(object sender, EventArgs e) {
            rec.not_exactly = cbNotExactly.Checked;
        }

        private void cbIndent_SelectedIndexChanged(object sender, EventArgs e) {
            // Unlike the role and flag handlers, this one also raises events.IRecChanged after
            // updating rec.
            rec.indent = (Indent) ((CbItem) cbIndent.SelectedItem).Obj;
            events.IRecChanged(rec);
        }

        private async void btnOnline_Click(object sender, EventArgs e) {
            string key = this.model.settings.YANDEX_KEY.Trim();
            // A key that is empty or only whitespace stops the method before any request is sent.
            if (key == "") {
                MessageBox.Show("Введите ключ к yandex в настройках программы");
                return;
            }

            using(HttpClient httpClient = new HttpClient()) {

                // The English text is URL-encoded so that line breaks and symbols survive in the
                // query string.
                string text = System.Web.HttpUtility.UrlEncode(tbEng.Text);
                string json = "";
                try
                {
                    json = await httpClient.GetStringAsync("https://translate.yandex.net/api/v1.5/tr.json/translate?key=" + key + "&text=" + text + "&lang=en-ru");
                    JObject dataJsonObj = JObject.Parse(json);
                    string code = (string) dataJsonObj["code"];
                    // Only the string "200" in the code field counts as success. The first element
                    // of the text array is then appended to the Russian box, not put in place of
                    // it.
                    if (code == "200") {
                        JArray jarray = (JArray) dataJsonObj["text"];
                        string t = (string )jarray[0];
                        tbRus.Text += t;
                        // Calling the Leave handler stores the new Russian text in rec, because
                        // focus never left tbRus.
                        tbRus_Leave(null, null);
                    }
                    else
                    {
                        // For any other code, the raw JSON is appended so the service's reply
                        // stays visible.
                        tbRus.Text += json;
                    }
                }
                catch (Exception exception)
                {
                    // json is still "" if the download failed, so nothing is appended then; a
                    // failure after the download appends the raw response.
                    tbRus.Text += json;
                    MessageBox.Show(exception.ToString());
                }
            }
        }

        private void cbJoinNext_Click(object sender, EventArgs e) {
            rec.join_next = cbJoinNext.Checked;
        }

        public override void IHotKey(int id) {
            if (rec == null)
                return;

            switch (id) {
                case Const.JOIN_NEXT:
                    // Toggles the box as a click would, then stores it in rec.
                    cbJoinNext.Checked = !cbJoinNext.Checked;
                    cbJoinNext_Click(null, null);
                    break;
            }
        }

        private void tbEng_KeyDown(object sender, KeyEventArgs e) {
            // Each Ctrl+plus multiplies the size by 1.1 and each Ctrl+minus by 0.9, so the two
            // steps don't cancel: 10 becomes 11, then 9.9. Each new size is saved to settings at
            // once.
            if (e.Control && e.KeyCode == Keys.Oemplus) {
                tbEng.Font = new System.Drawing.Font(tbEng.Font.FontFamily, tbEng.Font.Size * 1.1f);
                this.model.settings.ENG_TEXT_SIZE = tbEng.Font.Size;
            }

            if (e.Control && e.KeyCode == Keys.OemMinus) {
                tbEng.Font = new System.Drawing.Font(tbEng.Font.FontFamily, tbEng.Font.Size * 0.9f);
                this.model.settings.ENG_TEXT_SIZE = tbEng.Font.Size;
            }
        }

        private void tbRus_KeyDown(object sender, KeyEventArgs e) {
            if (e.Control && e.KeyCode == Keys.Oemplus) {
                // Scales the same way as tbEng_KeyDown but saves the size as RUS_TEXT_SIZE.
                tbRus.Font = new System.Drawing.Font(tbRus.Font.FontFamily, tbRus.Font.Size * 1.1f);
                this.model.settings.RUS_TEXT_SIZE = tbRus.Font.Size;
            }

            if (e.Control && e.KeyCode == Keys.OemMinus) {
                tbRus.Font = new System.Drawing.Font(tbRus.Font.FontFamily, tbRus.Font.Size * 0.9f);
                this.model.settings.RUS_TEXT_SIZE = tbRus.Font.Size;
            }
        }
    }
}
