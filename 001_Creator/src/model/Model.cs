/*
 * Wraps the base model with a study slot, user database and settings; CreateDB must run before
 * Init, and study open and close outcomes are reported through events.
 */
using System.Windows.Forms;
using CsApp.model.db;
using Lib.model;
using Lib.study;
using Creator.types;

namespace Creator.model {
	public class Model : Lib.model.Model {
		public Study study;
		public UserDb userDb;
		public Settings settings;
		public IEvents events;

		static public Model main;

		public Model(System.IntPtr wnd, IEvents events) : base(wnd, true) {
			this.events = events;
			main = this;
		}
		public override void Close() {
			CloseStudy();
			base.Close();
		}
		public override void CreateDB(CsApp.model.UserDb _userDb) {
			// The argument is ignored; the database always comes from Const.PathSqlite.
			userDb = new UserDb(Const.PathSqlite, "on");
			base.CreateDB(userDb);
		}
		public override void Init(CsApp.model.Settings _settings) {
			settings = new Settings(userDb);
			base.Init(settings);
		}
		public void OpenStudy(string dir) {
			study = new Study(dir, events, false, false);
			// A study that failed to load is still kept, so CloseStudy will later close it.
			if (study.info.err) {
				events.IStudyOpenedErr(study);
			} else {
				events.IStudyOpened(study);
			}
		}
		public void CloseStudy() {
			if (study == null) return;
			study.Close();
			study = null;
			// Fires only when a study was held, so once per open study.
			events.IStudyClosed();
		}
		public void SaveStudy() {
			if (study == null) return;
			study.Save();
		}
	}
}
