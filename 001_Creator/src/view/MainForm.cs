/*
 * Main window of the creator: it wires the designer's menu to a shared model and event hub and
 * switches menu items on or off depending on whether a study is open. Init creates the event hub
 * before the model, because the model's constructor takes it, and stores both in static fields and
 * in the base form's fields. The model reports study changes back through the IEvents methods
 * here, most of which are empty.
 */
using System;
using System.Windows.Forms;

namespace Creator.view {

	public partial class MainForm : CsApp.view.MainForm, types.IEvents {
		/// <summary>
		/// Static reference set in Init; it hides a member of the same name on the base form.
		/// </summary>
		new public static MainForm mainform=null;
		public static Creator.model.Model model;
		public static CenterEvents events;
		string title="";
		public MainForm() {
			InitializeComponent();
			// Moves the tool strip to the last child index, overriding the index 0 set in
			// InitializeComponent.
			Controls.SetChildIndex(toolStrip1,Controls.Count-1);
			if(!DesignMode) Init();
			// Saved so IStudyClosed can restore the base caption with the version after a study's
			// issn replaced it.
			title=Text+" "+Application.ProductVersion;
			Text=title;
		}
		override public void IHotKey(int id) {
			switch (id) {
				// One hot key expands into a fixed sequence: play, mark copy end, next record,
				// mark copy start. Ids not listed here are ignored.
				case Const.COPY_NEXT_COPY:events.IHotKey(Const.PLAY_SIMPLE);events.IHotKey(Const.COPY_END);events.IHotKey(Const.NEXT_REC_V2);events.IHotKey(Const.COPY_START);break;
				case Const.COPY_END_STOP:events.IHotKey(Const.COPY_END);events.IHotKey(Const.STOP_SIMPLE);break;
			}
		}
		override public void Init() {
			mainform=this;
			NameSpace="Creator.view.";
			events=new CenterEvents(this);
			events_base=events;
			model=new model.Model(this.Handle, events);
			model_base=model;
			model.CreatePlayer(Const.FileSound);

			menu_pnl=new System.Collections.Generic.List<System.Windows.Forms.ToolStripMenuItem> {
				smiDocPhrases,
				smiPnlFiles,
				smiPnlInfo,
				smiPnlRoles,
				smiPnlTracker,
				smiPnlVideo,
				smiPnlText,
				smiPnlAbc,
				smiPnlNotes
			};
			// Runs after the model, events and menu_pnl are assigned.
			base.Init();
			SetEnabled(false);
		}
		/// <summary>
		/// With opened true, create and open are disabled and close, save, zip and import are
		/// enabled; false reverses every item.
		/// </summary>
		public void SetEnabled(bool opened) {
			smiCreateStudy.Enabled=!opened;
			smiOpenStudy.Enabled=!opened;
			smiCloseStudy.Enabled=opened;
			smiSaveStudy.Enabled=opened;
			smiZipStudy.Enabled=opened;
			smiImport.Enabled=opened;
		}
		void smiOpenStudy_Click(object sender,EventArgs e) {
			dlgOpenDir.SelectedPath=model.settings.DIR;
			if(dlgOpenDir.ShowDialog()==DialogResult.OK) {
				model.OpenStudy(dlgOpenDir.SelectedPath);
				// Stored only after OK, so the next dialog starts in the last chosen folder.
				model.settings.DIR=dlgOpenDir.SelectedPath;
			}
		}
		void smiCloseStudy_Click(object sender,EventArgs e) {
			if(MessageBox.Show("Закрыть занятие?","",MessageBoxButtons.OKCancel)==DialogResult.OK) {
				model.CloseStudy();
			}
		}
		void smiCreateStudy_Click(object sender,EventArgs e) {
			FrmNewStudy frm=new FrmNewStudy();
			if(frm.ShowDialog()==DialogResult.OK) {
				// Any open study is closed first; the folder returned by CreateStudy is then
				// opened.
				model.CloseStudy();
				string dir=Lib.study.Create.CreateStudy(frm.dir,frm.name);
				model.OpenStudy(dir);
			}
			
		}

		/// <summary>
		/// Every panel item shares this handler; each item's Tag holds a name such as "PnlRoles".
		/// </summary>
		void smiView_Click(object sender,EventArgs e) {
			miView_Click((ToolStripMenuItem)sender);
		}
		public override Type FindType(string name) {
			return Type.GetType(name);
		}

		public void IStudyOpened(Lib.study.Study study) {
			this.Text=study.info.issn;
			SetEnabled(true);
		}

		public void IStudySaved() {
		}

		public void IStudyClosed() {
			this.Text=title;
			SetEnabled(false);
		}

		public void IRecSelected(Lib.study.recs.Rec rec) {
		}

		public void IFilesListChanged() {
		}

		public void IRecsListChanged() {
		}

		public void IRolesListChanged() {
		}

		public void IRoleChanged(Lib.study.roles.Role role) {
		}

		void smiSaveStudy_Click(object sender,EventArgs e) {
			model.SaveStudy();
		}

		public void IFileAdded(Lib.study.files.FileLink fl) {
		}

		public void IRecChanged(Lib.study.recs.Rec rec) {
		}

		void MainForm_Paint(object sender,PaintEventArgs e) {
			events.IPaint();
		}

		public void IPaint() {
		}

		void smiAbout_Click(object sender,EventArgs e) {
			new About().ShowDialog();
		}

		public void IRecsOrderChanged() {
		}

		void smiZipStudy_Click(object sender,EventArgs e) {
			string zip=events.study.Zip();
			// An empty result from Zip shows no message.
			if(zip.Length>0) {
				MessageBox.Show("Теперь вы можете загрузить файл '"+zip+"' на сервер http://lessons.example");
			}
		}

		void smiSettings_Click(object sender,EventArgs e) {
			// Hot key caching is stopped while the settings dialog is open and restarted when it
			// closes.
			model.hotKeys.CacheModeEnd();
			new FrmSettings(model).ShowDialog();
			model.hotKeys.CacheModeStart();
		}

		void smiImport_Click(object sender,EventArgs e) {
			new FrmImport(events.study).ShowDialog();
		}

		void smiExit_Click(object sender,EventArgs e) {
			if(MessageBox.Show("Выйти?","",MessageBoxButtons.OKCancel)==DialogResult.OK) {
				Exit();
			}
		}

		public void IRecPlayed(Lib.study.recs.Rec rec) {
		}

		public void IInfoChanged() {
		}

		public void IStudyOpenedErr(Lib.study.Study study) {
			// Only the caption changes; menu items keep their current state.
			this.Text=study.info.issn+" - error - "+study.info.errDescr;
		}
	}
}
