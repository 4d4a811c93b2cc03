/*
 * Main window that hosts panels in a DockPanel and relays Windows hot-key messages to the events
 * hub. The constructor stores itself in the static mainform, which DockBase reads to find
 * events_base; a panel created while events_base is still null never joins the hub. Menu items in
 * menu_pnl toggle panels by type name, and closing the window closes model_base.
 */
using CsApp.types;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace CsApp.view
{
  /// <summary>
  /// Shell of the program: the panels named in menu_pnl open in the DockPanel below the menu.
  /// </summary>
  public class MainForm : Form, IEvents
  {
    public static MainForm mainform;
    public string NameSpace = "";
    public CenterEvents events_base;
    public CsApp.model.Model model_base;
    public List<ToolStripMenuItem> menu_pnl = new List<ToolStripMenuItem>();
    protected DockPanel dockPanel = new DockPanel { Dock = DockStyle.Fill };

    public MainForm()
    {
      mainform = this;
      Controls.Add(dockPanel);
      // Shown fires once, so SplashScreen.Stop is called only on first display.
      Shown += (s, e) => SplashScreen.Stop();
      FormClosed += (s, e) => { if (model_base != null) model_base.Close(); };
    }
    public virtual void Init()
    {
    }
    public virtual Type FindType(string name)
    {
      return Type.GetType(name);
    }
    // открыть панель, названную в Tag пункта меню, или закрыть её, если она открыта
    public void miView_Click(ToolStripMenuItem mi)
    {
      // FindType is virtual so a subclass can resolve the name in its own assembly.
      Type type = FindType(NameSpace + mi.Tag);
      DockBase pnl = events_base.ContainForm(type);
      if (pnl != null)
      {
        pnl.Close();
        return;
      }
      // The panel type needs a public parameterless constructor.
      pnl = (DockBase)Activator.CreateInstance(type);
      // Unchecks the menu item however the panel is closed.
      pnl.FormClosed += (s, e) => mi.Checked = false;
      pnl.Show(dockPanel);
      mi.Checked = true;
    }
    public void Exit()
    {
      Close();
    }
    protected override void WndProc(ref Message m)
    {
      // WParam carries the registered hot-key id; messages arriving before events_base is set are
      // ignored.
      if (m.Msg == (int)CsApp.model.db.THotKey.WM_HOTKEY && events_base != null) events_base.IHotKey((int)m.WParam);
      base.WndProc(ref m);
    }

    public virtual int IOrder => 0;
    public virtual void IHotKey(int id) { }
    public void LogAlert(string str) { events_base.LogAlert(str); }
    public void LogError(string str) { events_base.LogError(str); }
    public void LogInfo(string str) { events_base.LogInfo(str); }
    public void LogDebug(string str) { events_base.LogDebug(str); }
  }
}
