/*
 * Typed application settings stored through the user database: each property passes its key name
 * and a default value to the base getread for reading and getsave for writing.
 */
using System.Windows.Forms;
using CsApp.model.db;

namespace Creator.model {
	public class Settings : Lib.model.Settings {
		/// <summary>
		/// Key names shared by each property's getter and setter, so both touch the same entry.
		/// </summary>
		string F_DIR = "Dir";
		string F_YANDEX_KEY = "YandexKey";
		string F_ENG_TEXT_SIZE = "EngTextSize";
		string F_RUS_TEXT_SIZE = "RusTextSize";
		public Settings(UserDb userDb) : base(userDb) {
			ReLazy();
		}
		public override void ReLazy() {
		}

		public string DIR {
			get {
				// The default is the application's startup folder.
				return (string)getread(F_DIR, Application.StartupPath);
			}
			set {
				getsave(F_DIR, Application.StartupPath).SimpleSet(value);
			}
		}
		public string YANDEX_KEY {
			get {
				return (string)getread(F_YANDEX_KEY, "");
			}
			set {
				getsave(F_YANDEX_KEY, "").SimpleSet(value);
			}
		}
		public float ENG_TEXT_SIZE {
			get {
				return (float)getread(F_ENG_TEXT_SIZE, "9");
			}
			set {
				getsave(F_ENG_TEXT_SIZE, "9").SimpleSet(value);
			}
		}
		public float RUS_TEXT_SIZE {
			get {
				return (float)getread(F_RUS_TEXT_SIZE, "9");
			}
			set {
				getsave(F_RUS_TEXT_SIZE, "9").SimpleSet(value);
			}
		}
	}
}
