/*
 * Extends the CsApp settings and model with this library's dictionary pieces. Settings adds two
 * stored values, the last dictionary update time and the studies folder, read and written through
 * getread and getsave with a default. Model keeps a static reference to itself along with its
 * typed UserDb and Abc. CreateDB stores the typed database before the base handles it, and Init
 * builds a default Settings and Abc when none are given.
 */
using System.IO;

using Csgl.Ext;

using CsApp;

using AxWMPLib;

namespace Lib.model
{
    public class Settings : CsApp.model.Settings
    {
        public static Settings settings_lib;
        public Settings(UserDb userDb) : base(userDb)
        {
            settings_lib = this;
            ReLazy();
        }

        string F_ABC_UPDATE = "AbcUpdate";
        static string defStudiesDir()
        {
            var dir = System.Windows.Forms.Application.CommonAppDataPath + "\\studies";
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            return dir;
        }
        string F_STUDIES_DIR = "StudiesDir";

        /**
         * BEGIN PROPERTIES
         */
        public System.DateTime ABC_UPDATE {
            get { return (System.DateTime)getread(F_ABC_UPDATE, "2016-04-30"); }
            set { getsave(F_ABC_UPDATE, "2016-04-30").SimpleSet(value); }
        }
        public string STUDIES_DIR {
            // defStudiesDir runs on every get and set because it is evaluated as the default
            // argument, so the default folder is created even when another folder is stored.
            get { return (string)getread(F_STUDIES_DIR, defStudiesDir()); }
            set { getsave(F_STUDIES_DIR, defStudiesDir()).SimpleSet(value); }
        }
    }

    public class Model : CsApp.model.Model
    {
        public UserDb userDb;
        public Settings settings;

        public static Model model;
        public Abc abc;

        public Model(nint wnd, bool vacuum = true) : base(wnd, vacuum)
        {
            model = this;
            this.abc = new Abc(this);
        }
        public override void CreateDB(CsApp.model.UserDb _userDb)
        {
            this.userDb = (UserDb)_userDb;
            base.CreateDB(_userDb);
        }
        public override void Init()
        {
            Init(null, null);
        }
        public virtual void Init(Settings _settings, Abc _abc)
        {
            // A new Settings is built on the userDb field that CreateDB sets.
            settings = _settings ?? new Settings(userDb);
            abc = _abc ?? new Abc(this);
            Init(_settings);
        }
    }
}
