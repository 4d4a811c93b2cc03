/*
 * Declares message logging callbacks and an event interface that adds an ordering value and an
 * id-taking hotkey handler.
 */
using CsApp.model;
using System;

namespace CsApp.types
{
  public interface ILog
  { // показать сообщение
    void LogAlert(String str);
    void LogError(String str);
    void LogInfo(String str);
    void LogDebug(String str);
  }

  public interface IEvents: ILog
  { // события прокручиваемые в Events
    int IOrder { get; }
    void IHotKey(int id);
  }
}
