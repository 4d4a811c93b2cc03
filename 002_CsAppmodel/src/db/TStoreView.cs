/*
 * Keeps a named saved view in table store_view: XML text, desktop bounds text and window state as
 * an integer, keyed by name.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CsApp.model.db
{
  using Model = CsApp.model;
  [Table("store_view")]
  public class TStoreView : Base
  {
    [Key]
    [Column("name")]
    public string f_name { get; set; }
    [Column("xml")]
    public string f_xml { get; set; }
    [Column("desktop_bounds")]
    public string f_desktop_bounds { get; set; }
    [Column("window_state")]
    public int f_window_state { get; set; }
    override public CommonDb userDb_base { get { return Model.UserDb.userDb; } }

    public TStoreView() { }
    /// <summary>
    /// The other columns stay null or zero until assigned.
    /// </summary>
    public TStoreView(string name) 
    {
      f_name = name;
    }

    /// <summary>
    /// The name alone is the display text.
    /// </summary>
    public override string ToString()
    {
      return f_name;
    }
  }
}
