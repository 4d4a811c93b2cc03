/*
 * Relays application events to every listener in the inherited list, while keeping the current
 * study and selected record so that panels can read them. Each I-method forwards its call
 * unchanged. Closing first clears the selection, then the study, and only then notifies. Record
 * selection and record change also write to the console how long each listener's handler took,
 * along with that listener's type.
 */
using System;
using CsApp.view;
using Lib.study;
using Lib.study.files;
using Lib.study.recs;
using Lib.study.roles;
using Creator.types;

namespace Creator.view {
    public class CenterEvents : CsApp.view.CenterEvents, IEvents {

        public Study study = null;
        public Rec rec = null;

        public CenterEvents(MainForm form) : base(form) {
        }

        /// <summary>
        /// Hot keys are processed only while a study is set, whether it was opened normally or
        /// through IStudyOpenedErr.
        /// </summary>
        public override bool ProccedIHotKey => study != null;

        public void IStudyOpened(Study study) {
            this.study = study;
            foreach(IEvents iEv in list) iEv.IStudyOpened(study);
        }

        public void IStudySaved() {
            foreach (IEvents iEv in list) iEv.IStudySaved();
        }

        /// <summary>
        /// Clears the selection first, so listeners get IRecSelected(null) while study is still
        /// set, and get IStudyClosed only after study becomes null.
        /// </summary>
        public void IStudyClosed() {
            IRecSelected(null);
            study = null;
            foreach(IEvents iEv in list) iEv.IStudyClosed();
        }

        public void IRecSelected(Rec rec) {
            this.rec = rec;
            foreach(IEvents iEv in list) {
                // Timing is a difference of DateTime.Now values, so a handler taking 0.25 s prints
                // as time 00:00:00.2500000 followed by its type name.
                var began = DateTime.Now;
                iEv.IRecSelected(rec);
                var last = DateTime.Now;
                Console.WriteLine($"time {last - began}, obj {iEv.GetType()}");
            }
        }

        public void IFilesListChanged() {
            foreach (IEvents iEv in list) iEv.IFilesListChanged();
        }

        public void IRecsListChanged() {
            foreach (IEvents iEv in list) iEv.IRecsListChanged();
        }


        public void IRecsOrderChanged() {
            foreach (IEvents iEv in list) iEv.IRecsOrderChanged();
        }

        public void IRolesListChanged() {
            foreach (IEvents iEv in list) iEv.IRolesListChanged();
        }

        public void IRoleChanged(Role role) {
            foreach (IEvents iEv in list) iEv.IRoleChanged(role);
        }

        public void IFileAdded(FileLink fl) {
            foreach (IEvents iEv in list) iEv.IFileAdded(fl);
        }

        public void IRecChanged(Rec rec) {

            // A null record is dropped here, so no listener ever sees IRecChanged(null).
            if (rec == null) return;

            Console.WriteLine($"IRecChanged");

            foreach (IEvents iEv in list) {
                var began = DateTime.Now;
                iEv.IRecChanged(rec);
                var last = DateTime.Now;
                Console.WriteLine($"time {last - began}, obj {iEv.GetType()}");
            }
        }

        public void IPaint() {
            foreach (IEvents iEv in list) iEv.IPaint();
        }

        
        public void IRecPlayed(Rec rec) {
            foreach (IEvents iEv in list) iEv.IRecPlayed(rec);
        }

        public void IInfoChanged() {
            foreach (IEvents iEv in list) iEv.IInfoChanged();
        }


        /// <summary>
        /// Stores the study even on the error path, so ProccedIHotKey and panels that look up the
        /// study still see it.
        /// </summary>
        public void IStudyOpenedErr(Study study) {
            this.study = study;
            foreach (IEvents iEv in list) iEv.IStudyOpenedErr(study);
        }
    } 
}
