using CsApp.model.db;
using CsApp.view;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


namespace CsApp.model
{
  /// <summary>
  /// Hotkey rows keyed by id, read from an in-memory copy or straight from the database depending
  /// on CacheMode.
  /// </summary>
  public class HotKeys
  {
    Model model;
    public string def = "Определить";
    Dictionary<int, THotKey> cache = new Dictionary<int, THotKey>();
    public bool CacheMode = true; // false - запросы в БД
    public void CacheModeStart() {CacheMode=true; CacheReload();} // перезаписать КЭШ и продолжить работу по кешу
    public void CacheModeEnd() {CacheMode=false; cache.Clear();} // прекратить использовать кеш
    public void CacheReload() // перезаписать КЭШ
    {
      // Reads through the static UserDb.userDb, while the non-cache path uses model.userDb.
      cache = UserDb.userDb.HotKeys.ToDictionary(x => (int)x.f_id, y => y);
    }

    public HotKeys(Model model)
    {
      this.model = model;
      // зарегистрировать горячие клавиши
      CacheReload();
      // Only checked keys are registered at startup.
      cache.Values.Where(x => x.f_checked).ToList().ForEach(x => x.Register(true)); // isCreate - безопасно регистрирует
    }
    public THotKey GetHotKey(int pr_id)
    {
      if (CacheMode)
      {
        // In cache mode, rows added elsewhere after the last CacheReload are not found.
        if (cache.ContainsKey(pr_id)) { return cache[pr_id]; }
        else { return null; }
      }
      else
      {
        return model.userDb.HotKeys.Find(pr_id);
      }
    }
    public string GetCode(int pr_id)
    {
      THotKey val = GetHotKey(pr_id);
      return val == null ? def : val.GetView();
    }
    public bool GetPresent(int pr_id)
    {
      THotKey val = GetHotKey(pr_id);
      return val != null;
    }
    public bool GetChecked(int pr_id)
    {
      THotKey val = GetHotKey(pr_id);
      return val == null ? false : val.f_checked;
    }
    public void SetChecked(int pr_id, bool check)
    {
      THotKey hotKey = GetHotKey(pr_id);
      if (hotKey != null) { hotKey.SetChecked(check); }
    }
    public void SetCode(int pr_id)
    {
      // old or new
      THotKey hotKey = GetHotKey(pr_id) ?? new THotKey(pr_id);
      if (new FrmHotKey(hotKey).ShowDialog() == DialogResult.OK)
      {
        // Base.SaveChanges inserts the row first if it is detached.
        hotKey.SaveChanges(); // вставит или обновит
        if (CacheMode) cache[pr_id] = hotKey;
        hotKey.Reregister();
      }
    }
  }
}
