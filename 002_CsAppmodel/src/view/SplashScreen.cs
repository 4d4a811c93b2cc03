using System.Drawing;
using System.Windows.Forms;

namespace CsApp.view
{
  /// <summary>
  /// Small window with an image and two lines of progress text, shown while the main window is
  /// built and during long work. Every call is ignored while it is not shown.
  /// </summary>
  public partial class SplashScreen : Form
  {
    static SplashScreen frm;

    SplashScreen()
    {
      InitializeComponent();
    }
    public static void Start(string text, Image image, string caption, int n = 100)
    {
      Stop();
      frm = new SplashScreen();
      frm.Text = caption;
      frm.lblText.Text = text;
      frm.pbImage.Image = image;
      frm.progress.Maximum = n;
      frm.Show();
      Application.DoEvents();
      frm.Refresh();
    }
    public static void Progress1(string text, bool step)
    {
      if (frm == null) return;
      frm.lblProgress1.Text = text;
      if (step && frm.progress.Value < frm.progress.Maximum) frm.progress.Value++;
      frm.Refresh();
    }
    public static void Progress2(string text)
    {
      if (frm == null) return;
      frm.lblProgress2.Text = text;
      frm.lblProgress2.Refresh();
    }
    public static void Msg(string text)
    {
      MessageBox.Show(frm, text);
    }
    public static void Stop()
    {
      if (frm == null) return;
      frm.Close();
      frm = null;
    }
  }
}
