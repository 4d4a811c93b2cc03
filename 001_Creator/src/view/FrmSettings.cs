/*
 * Each hotkey row on the form is a link label and a checkbox tied through Tag: the label's Tag is
 * its checkbox, and the checkbox's Tag is the integer action id from Const. Every display value is
 * read from the model's hotKeys object. Every click writes to hotKeys first and then redraws that
 * row from it, so the form keeps no hotkey state of its own. The constructor calls CacheModeEnd
 * and FormClosed calls CacheModeStart, so both calls bracket the form's lifetime.
 */
using CsApp;
using CsApp.model;
using Creator.model;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Creator.view
{
    public partial class FrmSettings : Form
    {
        /// <summary>
        /// Holds every hotkey link label; the constructor fills it only after all Tag links are
        /// set.
        /// </summary>
        List<LinkLabel> list;
        Creator.model.Model model;
        HotKeys hotKeys;

        public FrmSettings(Creator.model.Model model)
        {
            InitializeComponent();

            // Paired with CacheModeStart in FrmSettings_FormClosed.
            model.hotKeys.CacheModeEnd();

            //Вкладка 1
            llNextRec.Tag = cbNextRec;
            cbNextRec.Tag = Const.NEXT_REC;

            llCopyStart.Tag = cbCopyStart;
            cbCopyStart.Tag = Const.COPY_START;

            llCopyEnd.Tag = cbCopyEnd;
            cbCopyEnd.Tag = Const.COPY_END;

            llCopyNextCopy.Tag = cbCopyNextCopy;
            cbCopyNextCopy.Tag = Const.COPY_NEXT_COPY;

            llCopyEndStop.Tag = cbCopyEndStop;
            cbCopyEndStop.Tag = Const.COPY_END_STOP;

            llPlay.Tag = cbPlay;
            cbPlay.Tag = Const.PLAY;

            llPlayPart.Tag = cbPlayPart;
            cbPlayPart.Tag = Const.PLAY_PART;

            llBackRec.Tag = cbBackRec;
            cbBackRec.Tag = Const.BACK_REC;

            llBackSec.Tag = cbBackSec;
            cbBackSec.Tag = Const.BACK_SEC;

            //Вкладка 2
            llS2m.Tag = cbS2m;
            cbS2m.Tag = Const.START_2M;

            llS1m.Tag = cbS1m;
            cbS1m.Tag = Const.START_1M;

            llS1.Tag = cbS1;
            cbS1.Tag = Const.START_1;

            llS2.Tag = cbS2;
            cbS2.Tag = Const.START_2;

            llE2m.Tag = cbE2m;
            cbE2m.Tag = Const.END_2M;

            llE1m.Tag = cbE1m;
            cbE1m.Tag = Const.END_1M;

            llE1.Tag = cbE1;
            cbE1.Tag = Const.END_1;

            llE2.Tag = cbE2;
            cbE2.Tag = Const.END_2;

            llJoinNext.Tag = cbJoinNext;
            cbJoinNext.Tag = Const.JOIN_NEXT;

            this.hotKeys = model.hotKeys;
            this.model = model;
            this.list = new List<LinkLabel>
            {
                llNextRec, llCopyStart, llCopyEnd, llCopyNextCopy, llCopyEndStop, llPlay, llPlayPart, llBackRec, llBackSec,
                llS2m, llS1m, llS1, llS2,
                llE2m, llE1m, llE1, llE2,
                llJoinNext
            };
            // For each row, show the stored code, attach both click handlers, and load the checked
            // and enabled state for that action id.
            list.ForEach(x =>
            {
                x.Click += llSet_LinkClicked;
                int key = FromLL(x);
                x.Text = hotKeys.GetCode(key);
                ((CheckBox)x.Tag).Click += cbSet_Click;
                ((CheckBox)x.Tag).Checked = hotKeys.GetChecked(key);
                ((CheckBox)x.Tag).Enabled = hotKeys.GetPresent(key);
            });

            //Словарь
            abcSettings1.SetValues();

            tbYandexKey.Text = model.settings.YANDEX_KEY;
        }

        void SetHotKeyLL(LinkLabel ll)
        {
            ll.Text = hotKeys.GetCode(FromLL(ll));
            SetHotKeyCB((CheckBox)ll.Tag);
        }
        void SetHotKeyCB(CheckBox cb)
        {
            cb.Checked = hotKeys.GetChecked((int)cb.Tag);
            cb.Enabled = hotKeys.GetPresent((int)cb.Tag);
        }
        /// <summary>
        /// These follow the Tag chain label → checkbox → id, so both Tags must be set before any
        /// call.
        /// </summary>
        int FromLL(object ll) { return FromCB((ll as LinkLabel).Tag); }
        int FromCB(object cb) { return (int)(cb as CheckBox).Tag; }

        private void llSet_LinkClicked(object sender, EventArgs e)
        {
            hotKeys.SetCode(FromLL(sender));
            SetHotKeyLL(sender as LinkLabel);
        }

        private void cbSet_Click(object sender, EventArgs e)
        {
            // The designer sets AutoCheck to false on these checkboxes, so Checked still holds the
            // old value here. Negating it gives the requested state, and SetHotKeyCB then shows
            // what hotKeys actually stored.
            hotKeys.SetChecked(FromCB(sender), !(sender as CheckBox).Checked);
            SetHotKeyCB(sender as CheckBox);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The key is copied back only here; closing the window any other way leaves the
            // setting unchanged.
            model.settings.YANDEX_KEY = tbYandexKey.Text;
            Close();
        }

        private void FrmSettings_FormClosed(object sender, FormClosedEventArgs e)
        {
            model.hotKeys.CacheModeStart();
        }
    }
}
