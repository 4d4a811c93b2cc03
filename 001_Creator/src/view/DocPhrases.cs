/*
 * Shows the current study's phrase records in a list and turns panel actions into calls on
 * study.recs. Controls are kept in two groups. One is enabled while a study is open, the other
 * while a phrase is selected. Selecting a row is passed on through events, and the panel's own
 * overrides redraw the list when records, roles or order change. Most menu actions need an open
 * study, and splitting also needs the Tracker panel.
 */
using System;
using System.Linq;
using Lib.study;
using Lib.study.recs;

namespace Creator.view
{
    //панель-фразы
    public partial class DocPhrases : DockContentBase
    {
        /// <summary>
        /// The constructor fills listControls and listControls2 before Init runs, then disables the
        /// selection-dependent group, since no phrase is selected yet.
        /// </summary>
        public DocPhrases()
        {
            InitializeComponent();
            //элементы, необходимые при открытии/закрытии исследования
            listControls = new System.Collections.Generic.List<object>
            {
                sbtnAdd, olvPhrases, smiSortByTime, smiTimeOffset, smiTimeCopy
            };
            //элементы, необходимые при выборке фразы
            listControls2 = new System.Collections.Generic.List<object>
            {
                sbtnDel, smiSplitPhrase
            };
            Init();
            ListControl2En(false);
        }
        //перезагрузка фраз
        public void FillPhrases()
        {
            // The list is cleared before the objects are set, and the current rec is reselected
            // afterwards so a reload does not lose the user's place.
            olvPhrases.ClearObjects();
            olvPhrases.SetObjects(study.recs.list);
            olvPhrases.SelectedObject = rec;
        }

        #region Дополнение

        //открыто иследование
        public override void IStudyOpened(Lib.study.Study study)
        {
            // The controls are enabled before the list is filled, so they are usable as soon as
            // the rows appear.
            ListControlEn(true);
            FillPhrases();
        }

        //закрыто исследование
        public override void IStudyClosed()
        {
            olvPhrases.ClearObjects();
            ListControlEn(false);
            // Both groups are disabled on close, because no phrase can stay selected once the list
            // is empty.
            ListControl2En(false);
        }

        //изменен список записей
        public override void IRecsListChanged()
        {
            FillPhrases();
        }

        //изменены роли: во фразах новые имена ролей
        public override void IRolesListChanged()
        {
            FillPhrases();
        }

        public override void IRoleChanged(Lib.study.roles.Role role)
        {
            FillPhrases();
        }

        //изменена запись
        public override void IRecChanged(Rec rec)
        {
            // Only the changed row is redrawn here, not the whole list.
            olvPhrases.RefreshObject(rec);
        }

        //выбрана запись
        public override void IRecSelected(Rec rec)
        {
            // Delete and split stay enabled only while at least one row is selected.
            ListControl2En(olvPhrases.SelectedObjects.Count > 0);
            // The comparison skips reassigning a record that is already selected, for example when
            // this list's own SelectionChanged raised the event.
            if(rec != null && rec != olvPhrases.SelectedObject)  olvPhrases.SelectedObject = rec;
        }

        #endregion

        //добавить фразу
        private void sbtnAdd_Click(object sender, EventArgs e)
        {
            // The selected record, which is null when no row is selected, is passed to CreateRec
            // as the reference point.
            study.recs.CreateRec((Rec) olvPhrases.SelectedObject, true, true);
        }
        //удалить фразу
        private void sbtnDel_Click(object sender, EventArgs e)
        {
            // All selected records go to DelRec in one list, and the record it returns becomes the
            // selection and is scrolled into view.
            var r = study.recs.DelRec(olvPhrases.SelectedObjects.Cast<Rec>().ToList());
            olvPhrases.SelectedObject = r;
            olvPhrases.EnsureModelVisible(r);
        }
        //выбрана фраза
        private void olvPhrases_SelectionChanged(object sender, EventArgs e)
        {
            // The cast gives null when nothing is selected, and that null is forwarded as well.
            events.IRecSelected((Rec) olvPhrases.SelectedObject);
        }

        #region Дополнение

        //перезагружен порядок фраз
        public override void IRecsOrderChanged()
        {
            FillPhrases();
        }

        //нажата клавиша
        public override void IHotKey(int id)
        {
            switch (id)
            {
                //следующая запись
                case Const.NEXT_REC:
                    // Without a current record there is no row to advance from.
                    if (rec == null) return;
                    // SID counts from 1 while display order counts from 0, so index
                    // newRec - 1 is the row after the current one: SID 3 gives display index 3,
                    // the fourth row.
                    int newRec = rec.SID + 1;
                    var item = olvPhrases.GetNthItemInDisplayOrder(newRec - 1);
                    // A null item leaves the selection unchanged.
                    if (item != null) olvPhrases.SelectedObject = item.RowObject;
                    break;
            }
        }

        #endregion

        private void olvPhrases_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

        }

        private void olvPhrases_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The Delete key reuses the button handler only while a study is set, and that handler
            // ignores its sender and arguments.
            if(e.KeyCode == System.Windows.Forms.Keys.Delete && study != null) sbtnDel_Click(null, null);
        }

        private void smiSortByTime_Click(object sender, EventArgs e)
        {
            // After reordering, IRecsOrderChanged is raised through events, and this panel's
            // handler reloads the list with FillPhrases.
            study.recs.SetOrder(true);
            events.IRecsOrderChanged();
        }

        private void smiOffset_Click(object sender, EventArgs e)
        {
            new FrmTimeOffset(study).ShowDialog();
        }

        public override void IRecPlayed(Rec rec)
        {
            if (rec != null) olvPhrases.SelectedObject = rec;
        }

        private void smiCopyTime_Click(object sender, EventArgs e)
        {
            // Copying times needs an English audio file in study.files.dic; otherwise only a
            // message is shown.
            if (!study.files.dic.ContainsKey(FileType.eng))
            {
                System.Windows.Forms.MessageBox.Show("Нет английского звука");
            }
            else new FrmTimeCopy(study).ShowDialog();
        }

        private void smiSplitPhrase_Click(object sender, EventArgs e)
        {
            // Splitting needs an open Tracker panel with a selection, and the nullable track and
            // sel values are read only after sel has been checked.
            var pnlTracker = (PnlTracker) events.ContainForm(typeof (PnlTracker));
            if (pnlTracker == null)
            {
                System.Windows.Forms.MessageBox.Show("Должна быть включена панель Трэкер");
                return;
            }
            if (pnlTracker.sel == null)
            {
                System.Windows.Forms.MessageBox.Show("Должна быть выбрана дорожка");
            }
            else
            {
                var r = (Rec) olvPhrases.SelectedObject;
                study.recs.SplitRec(r, pnlTracker.track.Value, pnlTracker.sel.Value);
                // The split record is reselected and scrolled into view.
                olvPhrases.SelectedObject = r;
                olvPhrases.EnsureModelVisible(r);
            }
        }

        private void smiIndentOnce_Click(object sender, EventArgs e)
        {
            study.recs.SetIndent(Lib.study.recs.Indent.once);
        }


        private void smiIndentRole_Click(object sender, EventArgs e)
        {
            study.recs.SetIndentRole();
        }

        private void smiJoinPhrase_Click(object sender, EventArgs e)
        {
            // Joining works on the current rec, so it stops with a message when none is set.
            if (rec == null)
            {
                System.Windows.Forms.MessageBox.Show("Выберите запись");
                return;
            }
            study.recs.JoinRec(rec);
            olvPhrases.EnsureModelVisible(rec);
        }
    }
}
