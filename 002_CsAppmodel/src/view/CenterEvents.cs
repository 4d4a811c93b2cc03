using CsApp.types;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CsApp.view
{
  /// <summary>
  /// Hub of the program's events: the main form and every open panel are registered in list, in
  /// IOrder order, and each event is passed to all of them.
  /// </summary>
  public class CenterEvents : ILog
  {
    protected MainForm form;
    public List<IEvents> list = new List<IEvents>();

    public CenterEvents(MainForm form)
    {
      this.form = form;
      Add(form);
    }
    public void Add(IEvents ev)
    {
      list.Add(ev);
      list = list.OrderBy(x => x.IOrder).ToList();
    }
    public void Remove(IEvents ev)
    {
      list.Remove(ev);
    }
    public int IOrder => 0;
    // обрабатывать ли горячие клавиши
    public virtual bool ProccedIHotKey => true;
    public void IHotKey(int id)
    {
      if (!ProccedIHotKey) return;
      foreach (IEvents ev in list.ToList()) ev.IHotKey(id);
    }
    // открытая панель данного типа или null
    public DockBase ContainForm(Type type)
    {
      return list.OfType<DockBase>().FirstOrDefault(x => x.GetType() == type);
    }
    public void LogAlert(string str) { MessageBox.Show(str); }
    public void LogError(string str) { MessageBox.Show(str, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error); }
    public void LogInfo(string str) { Console.WriteLine(str); }
    public void LogDebug(string str) { Console.WriteLine(str); }
  }
}
