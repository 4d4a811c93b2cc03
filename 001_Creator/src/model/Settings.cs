using System.Windows.Forms;
using CsApp.model.db;

namespace Creator.model {
	public class Settings : Lib.model.Settings {
		string F_DIR = "Dir";
		string F_YANDEX_KEY = "YandexKey";
		string F_ENG_TEXT_SIZE = "EngTextSize";
		string F_RUS_TEXT_SIZE = "RusTextSize";
		public Settings(UserDb userDb) : base(userDb) {
			ReLazy();
		}
		public override void ReLazy() {
		}

		/// <summary>
		/// When unset, this falls back to the application's startup folder.
		/// </summary>
		public string DIR {
			get {
				BaseVar db = (BaseVar)getread(F_DIR, Application.StartupPath);
				return (string)db;
			}
			set {
				BaseVar db = (BaseVar)getsave(F_DIR, Application.StartupPath);
				db.SimpleSet(value);
			}
		}
		/// <summary>
		/// Defaults to an empty string when no key is stored.
		/// </summary>
		public string YANDEX_KEY {
			get {
				BaseVar db = (BaseVar)getread(F_YANDEX_KEY, "");
				return (string)db;
			}
			set {
				BaseVar db = (BaseVar)getsave(F_YANDEX_KEY, "");
				db.SimpleSet(value);
			}
		}
		/// <summary>
		/// Defaults are stored as text, so "9" becomes 9.0 through the BaseVar float conversion.
		/// </summary>
		public float ENG_TEXT_SIZE {
			get {
				BaseVar db = (BaseVar)getread(F_ENG_TEXT_SIZE, "9");
				return (float)db;
			}
			set {
				BaseVar db = (BaseVar)getsave(F_ENG_TEXT_SIZE, "9");
				db.SimpleSet(value);
			}
		}
		public float RUS_TEXT_SIZE {
			get {
				BaseVar db = (BaseVar)getread(F_RUS_TEXT_SIZE, "9");
				return (float)db;
			}
			set {
				BaseVar db = (BaseVar)getsave(F_RUS_TEXT_SIZE, "9");
				db.SimpleSet(value);
			}
		}
	}
}
