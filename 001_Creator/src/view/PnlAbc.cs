/*
 * Shows translations of the words in the selected record's text, clears when no record is
 * selected, and refreshes when that record changes.
 */
using Lib.study.recs;

namespace Creator.view {
    public partial class PnlAbc : DockContentBase {
        public PnlAbc() {
            InitializeComponent();
            Init();
        }

        //переводы слов выбранной фразы
        public override void RecSelectedObj() {
            tbAbc.Text = model.abc.Translate(rec.text);
        }

        public override void RecSelectedNull() {
            tbAbc.Clear();
        }

        public override void IRecChanged(Rec rec) {
            // Only the record on display is translated again; changes to other records are
            // ignored.
            if (rec == this.rec) RecSelectedObj();
        }
    }
}
