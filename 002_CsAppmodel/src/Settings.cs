/*
 * Reads and writes named program settings that are kept as TVar rows in userDb.Vars, keyed by
 * name. A simple setting holds one string, and a complex setting holds named sub-fields that are
 * read as string, int, bool or bytes. Every read goes through getread and every write through
 * getsave. Each of them looks up the row, then asks a subclass hook, and otherwise creates a new
 * TVar holding the default. The typed properties map fixed keys and sub-field names onto these
 * calls.
 */
using CsApp.model.db;
using CsApp.view;
using System;
using System.Windows.Forms;

namespace CsApp.model
{
  public class Settings
  {
    public static string F_POPUP = "Popup";
    public static string F_STORE_VIEW = "StoreView"; // основная (единственная) таблица в СТ

    public static string F_STORE_VIEW_XML = "StoreViewXml"; // основная (единственная) таблица в СТ

    protected UserDb userDb;
    #region hidden
    /// <summary>
    /// These keys are used only by PROXY_HOST and PROXY_PORT.
    /// </summary>
    String F_PROXY_HOST = "ProxyHost";
    String F_PROXY_PORT = "ProxyPort";
    #endregion
    public Settings(UserDb userDb)
    {
      this.userDb = userDb;
      // ReLazy is virtual and runs during construction, so an override sees only what this
      // constructor has already set.
      ReLazy();
    }
    #region BaseVar
    public virtual void ReLazy()
    {
    }
    /// <summary>
    /// Subclasses override this as a second source when no row exists in Vars; the base returns
    /// null, so a fresh TVar is used.
    /// </summary>
    protected virtual BaseVar getread2(string name)
    {
      return null;
    }
    public virtual BaseVar getread(string name, string def="")
    {
      // чтение из текущей БД + чтение из словаря - если нет - создаёт новую
      TVar obj = userDb.Vars.Find(name);
      if (obj!=null)
      {
        return obj;
      }
      BaseVar val = getread2(name);
      if (val != null) { return val; }
      // On an empty database, getread("ProxyHost") ends here with "", so PROXY_HOST has length 0
      // and GetProxy returns null.
      val = new TVar(name, def);
      return val;
    }
    protected virtual BaseVar getsave2(string key)
    {
      return null;
    }
    protected virtual BaseVar getsave(string key, string def = "")
    {
      // чтение из текущей БД + чтение из словаря - если нет - создаёт новую
      TVar obj = userDb.Vars.Find(key);
      if (obj!=null)
      {
        return obj;
      }
      BaseVar val = getsave2(key);
      if (val != null) { return val; }
      val = new TVar(key, def);
      return val;
    }
    /// <summary>
    /// Returns true only when every key has a row in Vars, and returns true for an empty list.
    /// </summary>
    public virtual Boolean ContainsAll(params string[] list)
    {
      foreach (String key in list)
      {
        TVar r = userDb.Vars.Find(key);
        if (r == null) {return false;}
      }
      return true;
    }
    public virtual string SimpleGet(string key)
    {
      var v = getread(key);
      // Relies on BaseVar's conversion to string.
      return (string)v;
    }
    public virtual void SimpleSet(string key, string val)
    {
      BaseVar r = getsave(key);
      r.SimpleSet(val);
    }

    public virtual string ComplexGet(string key, string name)
    {
      var v = getread(key);
      return v.ComplexGet(name, "");
    }
    /// <summary>
    /// The default is passed as text, for example "0", and is converted by BaseVar.
    /// </summary>
    public virtual int ComplexGetInt(string key, string name, string def="0")
    {
      var v = getread(key);
      return v.ComplexGetInt(name, def);
    }
    public virtual Boolean ComplexGetBool(string key, string name, string def = "true")
    {
      var v = getread(key);
      return v.ComplexGetBool(name, def);

    }
    public virtual Byte[] ComplexGetBytes(string key, string name)
    {
      var v = getread(key);
      return v.ComplexGetBytes(name);
    }
    public virtual void ComplexSet(string key, string name, string val)
    {
      BaseVar r = getsave(key);
      r.ComplexSet(name, val);
    }
    public virtual void ComplexSet(string key, string name, Boolean val)
    {
      BaseVar r = getsave(key);
      r.ComplexSet(name, val);
    }
    public virtual void ComplexSet(string key, string name, Byte[] val)
    {
      BaseVar r = getsave(key);
      r.ComplexSet(name, val);
    }
    public virtual void ComplexSet(string key, string name, int val)
    {
      BaseVar r = getsave(key);
      r.ComplexSet(name, val);
    }
    #endregion

    /// <summary>
    /// Stored as the "ShowTaskBar" sub-field of the StoreView entry and true when absent.
    /// </summary>
    public Boolean SHOW_TASK_BAR { 
      get {return this.ComplexGetBool(F_STORE_VIEW, "ShowTaskBar", "true");}
      set { this.ComplexSet(F_STORE_VIEW, "ShowTaskBar", value); }
    }
    public Boolean SHOW_NOTIFY
    {
      get { return this.ComplexGetBool(F_STORE_VIEW, "ShowNotify", "true"); }
      set { this.ComplexSet(F_STORE_VIEW, "ShowNotify", value); }
    }
    public String PROXY_HOST
    {
      get { return (String)this.getread(F_PROXY_HOST); }
      set { this.getsave(F_PROXY_HOST).SimpleSet(value); }
    }
    public String PROXY_PORT
    {
      get { return (String)this.getread(F_PROXY_PORT);}
      set { this.getsave(F_PROXY_PORT).SimpleSet(value);}
    }
  }
}
