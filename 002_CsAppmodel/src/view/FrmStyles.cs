namespace CsApp.view
{
  /// <summary>
  /// Window styles of the program's popups; Model keeps one for the program's lifetime.
  /// </summary>
  public class FrmStyles
  {
    public CsApp.model.Model model;

    public FrmStyles(CsApp.model.Model model)
    {
      this.model = model;
    }
  }

  /// <summary>
  /// Default form settings; Model keeps one for the program's lifetime.
  /// </summary>
  public class FrmDef
  {
  }
}
