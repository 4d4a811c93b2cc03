/*
 * Base docking panel that implements every event hook as an empty virtual, so a derived panel
 * overrides only the events it needs. Model, study, rec and events are read from MainForm's static
 * fields rather than cached, so they reflect the current CenterEvents state on every access.
 */
using CsApp.view;
using Csgl.Ext;
using Creator.model;
using Creator.types;
using Lib.study;
using Lib.study.files;
using Lib.study.recs;
using Lib.study.roles;
using System.ComponentModel;

namespace Creator.view {
    public class DockContentBase : DockBase, IEvents {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose( bool disposing ) {
            if( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent() {
            this.SuspendLayout();
			// 
			// DockContentBase
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 284, 262 );
			this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Float | WeifenLuo.WinFormsUI.Docking.DockAreas.DockLeft | WeifenLuo.WinFormsUI.Docking.DockAreas.DockRight | WeifenLuo.WinFormsUI.Docking.DockAreas.DockTop | WeifenLuo.WinFormsUI.Docking.DockAreas.DockBottom;
			this.Name = "DockContentBase";
			this.Text = "DockContentBase";
			this.ResumeLayout( false );
        }

        #endregion
        /// <summary>
        /// These properties are evaluated on each access, so a panel does not hold its own study or
        /// record reference between events.
        /// </summary>
        public Model model => MainForm.model;
        public Study study => MainForm.events.study;
        public Rec rec => MainForm.events.rec;
        public CenterEvents events => MainForm.events;

        public DockContentBase() {
            InitializeComponent();
        }

        /// <summary>
        /// Replays the current state into the panel: study chooses between IStudyOpened and
        /// IStudyClosed, then IRecSelected runs with the current record, which in turn splits into
        /// RecSelectedObj or RecSelectedNull.
        /// </summary>
        public virtual void Init() {
            study.IfElse(() => IStudyOpened(study), () => IStudyClosed());
            IRecSelected(rec);
        }

        /// <summary>
        /// Derived panels can override RecSelectedObj and RecSelectedNull instead; overriding this
        /// method without calling base skips both.
        /// </summary>
        public virtual void IRecSelected(Rec rec) {
            rec.IfElse(() => RecSelectedObj(), () => RecSelectedNull());
        }

        public virtual void RecSelectedObj() { }
        public virtual void RecSelectedNull() { }
        public virtual void IStudyOpened(Study study) { }
        public virtual void IStudySaved() { }
        public virtual void IStudyClosed() { }
        public virtual void IFilesListChanged() { }
        public virtual void IRecsListChanged() { }
        public virtual void IRolesListChanged() { }
        public virtual void IRoleChanged(Role role) { }
        public virtual void IFileAdded(FileLink fl) { }
        public virtual void IRecChanged(Rec rec) { }
        public virtual void IPaint() { }
        public virtual void IRecsOrderChanged() { }
        public virtual void IRecPlayed(Rec rec) { }
        public virtual void IInfoChanged() { }
        public virtual void IStudyOpenedErr(Study study) { }
    }
}
