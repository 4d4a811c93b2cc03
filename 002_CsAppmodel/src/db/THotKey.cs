/*
 * Persists a global hotkey in table hotkey and registers it with Windows through user32
 * RegisterHotKey and UnregisterHotKey. Registration uses the model's window handle and passes the
 * row id as the hotkey id. f_checked records whether the key is currently registered: Register
 * sets it on success and Unregister clears it. Reregister removes a registered key and registers
 * it again, using the current key and modifier fields. Windows reports a press to that window as
 * WM_HOTKEY.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CsApp.model.db
{
  using Model = CsApp.model;
  [Table("hotkey")]
  public class THotKey : Base
  {
    public static uint WM_HOTKEY = 0x0312;

    /// <summary>
    /// Modifier bit flags that are combined with OR; MOD_WIN is never set from the row's fields.
    /// </summary>
    public static uint MOD_ALT = 0x0001;
    public static uint MOD_CONTROL = 0x0002;
    public static uint MOD_SHIFT = 0x0004;
    public static uint MOD_WIN = 0x0008;

    public static uint ERROR_HOTKEY_ALREADY_REGISTERED = 1409;

    [DllImport("user32.dll", SetLastError = true)]
    private static extern int RegisterHotKey(IntPtr hWnd, int id, uint fsModifiers, Keys vk);

    [DllImport("user32.dll", SetLastError = true)]
    private static extern int UnregisterHotKey(IntPtr hWnd, int id);

    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    [Column("id")]
    public long f_id { get; set; }
    [NotMapped]
    public long ID //id
    {
      get { return f_id; }
    }
    [Column("key")]
    public Keys f_key { get; set; }
    [Column("shift")]
    public bool f_shift { get; set; }
    [Column("ctrl")]
    public bool f_ctrl { get; set; }
    [Column("alt")]
    public bool f_alt { get; set; }
    [Column("checked")]
    public bool f_checked { get; set; }
    override public CommonDb userDb_base { get { return Model.UserDb.userDb; } }

    public THotKey() { }
    public THotKey(int pr_id)
    {
      f_id = pr_id;
    }
    
    public void SetChecked(bool b)
    { // установка галочки
      // True registers the key and false unregisters it, and each path updates f_checked only
      // through those calls.
      if (b)
      {
        Register();
      }
      else Unregister();
    }

    public string GetView()
    { // описание клавиши
      // Modifiers come first in a fixed order, so Shift and Ctrl with F5 give "Shift+Ctrl+F5".
      string key = f_key.ToString();
      string modifiers = "";
      if (f_shift)
      {
        modifiers += "Shift+";
      }
      if (f_ctrl)
      {
        modifiers += "Ctrl+";
      }
      if (f_alt)
      {
        modifiers += "Alt+";
      }
      return modifiers + key;
    }

    /// <summary>
    /// Returns true at once when the key is already checked, unless init forces the call anyway.
    /// Alt plus Shift combine to 0x0001 | 0x0004 = 0x0005.
    /// </summary>
    public bool Register(bool init = false)
    {
      // регистрация горячей клавиши, если не получилось сделать, возвращается false
      if ((f_checked == true) && ! init) return true;

      // опеределяем какие модификаторы включены
      uint modefiers = (f_alt ? MOD_ALT : 0) | (f_ctrl ? MOD_CONTROL : 0) | (f_shift ? MOD_SHIFT : 0);

      // регистрация горячей клавиши
      if (RegisterHotKey(Model.Model.model.wnd, (int)f_id, modefiers, f_key) == 0)
      { // ошибка при регистрации
        // Both failure branches return false and leave f_checked unchanged.
        if (Marshal.GetLastWin32Error() == ERROR_HOTKEY_ALREADY_REGISTERED)
        {
          return false;
        }
        else
        {
          return false;
        }
      }
      else
      {
        f_checked = true;
      }
      return true;
    }

    public void Unregister()
    {
      if (! f_checked) return;

      // удаление горячей клавиши
      if (UnregisterHotKey(Model.Model.model.wnd, (int)f_id) == 0)
      { // ошибка при удалении
      }
      // Cleared even when UnregisterHotKey fails.
      f_checked = false;
    }

    public void Reregister()
    {
      // Only registered keys are redone, and Unregister clears the flag so Register does not
      // return early.
      if (!f_checked) return;
      Unregister();
      Register();
    }
  }
}
