/*
 * Exposes popup width and height as settings stored under the "Popup" entry; reads fall back to
 * the base Props values when nothing is stored.
 */
using Csgl.Popup;

namespace CsApp.model
{
  public class PopupProps:Props
  {
    Settings settings;
    public PopupProps(Settings settings)
    {
      this.settings = settings;
    }
    public override int Width
    {
      get { return settings.ComplexGetInt(Settings.F_POPUP, "Width", base.Width.ToString()); }
      set { settings.ComplexSet(Settings.F_POPUP, "Width", value); }
    }
    public override int Height
    {
      get { return settings.ComplexGetInt(Settings.F_POPUP, "Height", base.Height.ToString()); }
      set { settings.ComplexSet(Settings.F_POPUP, "Height", value); }
    }
  }
}
