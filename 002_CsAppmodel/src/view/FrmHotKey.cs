using CsApp.model.db;
using System.Windows.Forms;

namespace CsApp.view
{
  /// <summary>
  /// Asks for a key with Shift/Ctrl/Alt and writes it into the hot key; OK keeps it.
  /// </summary>
  public partial class FrmHotKey : Form
  {
    THotKey hotKey;

    public FrmHotKey(THotKey hotKey)
    {
      InitializeComponent();
      this.hotKey = hotKey;
      lblKey.Text = hotKey.GetView();
    }

    private void FrmHotKey_KeyDown(object sender, KeyEventArgs e)
    {
      // одни модификаторы клавишей не считаются
      if (e.KeyCode == Keys.ShiftKey || e.KeyCode == Keys.ControlKey || e.KeyCode == Keys.Menu) return;
      hotKey.f_key = e.KeyCode;
      hotKey.f_shift = e.Shift;
      hotKey.f_ctrl = e.Control;
      hotKey.f_alt = e.Alt;
      lblKey.Text = hotKey.GetView();
      btnOk.Enabled = true;
      e.Handled = true;
      e.SuppressKeyPress = true;
    }
  }
}
