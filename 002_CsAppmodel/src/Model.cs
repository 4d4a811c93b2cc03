/*
 * Model holds the program's single model, reachable through the static Model.model. The
 * constructor calls the virtual CreateDB and Init, so a subclass's overrides run before that
 * subclass's own constructor body. CreateDB supplies userDb, optional vacuuming follows, and Init
 * builds Settings from it. Only then are the popup, hot keys and forms created, because they read
 * settings and the database. The timer methods, the sound player and the proxy helpers are used
 * later by callers.
 */
using Csgl;
using Csgl.Popup;
using System;
using System.IO;
using System.Media;
using System.Net;
using System.Threading.Tasks;
using CsApp.model.db;
using CsApp.view;

namespace CsApp.model
{
  #region program model
  // при запуске программы создаётся одна модель на всю программу
  public class Model
  {
    public UserDb userDb; // можно создавать множество БД во время выполнения программы
    public Settings settings;
    public static PopupMsg popup;
    public IntPtr wnd;
    public static Model model; // Текущая модель

    public HotKeys hotKeys;
    public FrmStyles frmStyles;
    public FrmDef frmDef;

    /// <summary>
    /// Ready turns true once thirty seconds have passed since the model was constructed.
    /// </summary>
    public DateTime start = DateTime.Now.AddSeconds(30); // можно загружать новости
    public SoundPlayer player = null;
    public Model(IntPtr wnd, bool vacuum=true)
    {
      model = this;
      this.wnd = wnd;
      this.CreateDB(null);
      if (vacuum) userDb.Vacuum();
      this.Init();
      popup = new PopupMsg(new PopupProps(settings));
      LinkHookPopup.Link(popup);

      // хоткеи - для регистрации нужна постоянство (постоянная модель на время жизни программы) - чтобы работала
      hotKeys = new HotKeys(this);
      frmStyles = new FrmStyles(this);
      frmDef = new FrmDef();
    }
    public virtual void CreateDB(UserDb _userDb)
    {
      // The base version only stores the argument, so a subclass must override this to open a real
      // database.
      userDb = _userDb;
    }
    public virtual void Init()
    {
      Init(null);
    }
    public virtual void Init(Settings _settings)
    {
      settings = _settings ?? new Settings(userDb);
    }
    public virtual void Close()
    {
      userDb.Close();
    }
    public Boolean Ready()
    {
      return (DateTime.Now > start);
    }
    public virtual void TmrVacuum()
    {
      userDb.Vacuum();
    }
    public virtual void TmrWork()
    {

    }
    public virtual async Task TmrService()
    {
    }
    public void CreatePlayer(Stream stream)
    {
      player = new SoundPlayer(stream);
    }
    public void CreatePlayer(String file)
    {
      player = new SoundPlayer(file);
    }
    public virtual void ReopenDB()
    {
      // The old database is closed, which saves its changes, before CreateDB replaces it.
      userDb.Close();
      CreateDB(null);
    }
    public IWebProxy GetProxy()
    {
      if (Model.model.settings.PROXY_HOST.Length>0 && Model.model.settings.PROXY_PORT.Length>0)
      {
        Uri uri;
        if (Uri.TryCreate(string.Format("http://{0}:{1}/", Model.model.settings.PROXY_HOST, Model.model.settings.PROXY_PORT), UriKind.Absolute, out uri))
        {
          return new WebProxy(uri);
        }
      }
      return null;
    }
    public void SetProxy(WebClient wc)
    {
      IWebProxy proxy = GetProxy();
      // When no proxy is configured, the client keeps its existing Proxy.
      if (proxy!=null) { wc.Proxy = proxy; }
    }
    #endregion
  }
}
