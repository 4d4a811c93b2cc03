using CsApp.types;
using System.Collections.Generic;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace CsApp.view
{
  /// <summary>
  /// Panel of the main window. It joins the events hub when it is created and leaves it when it
  /// closes; listControls and listControls2 are switched on and off together.
  /// </summary>
  public class DockBase : DockContent, IEvents
  {
    public List<object> listControls = new List<object>();
    public List<object> listControls2 = new List<object>();

    CenterEvents hub => MainForm.mainform == null ? null : MainForm.mainform.events_base;

    public DockBase()
    {
      var joined = hub;
      if (joined == null) return;
      joined.Add(this);
      // closing a panel disposes it
      Disposed += (s, e) => joined.Remove(this);
    }
    static void En(List<object> list, bool en)
    {
      list.ForEach(x =>
      {
        if (x is Control) ((Control)x).Enabled = en;
        else if (x is ToolStripItem) ((ToolStripItem)x).Enabled = en;
      });
    }
    public void ListControlEn(bool en) { En(listControls, en); }
    public void ListControl2En(bool en) { En(listControls2, en); }

    public virtual int IOrder => 10;
    public virtual void IHotKey(int id) { }
    public void LogAlert(string str) { hub.LogAlert(str); }
    public void LogError(string str) { hub.LogError(str); }
    public void LogInfo(string str) { hub.LogInfo(str); }
    public void LogDebug(string str) { hub.LogDebug(str); }
  }
}
