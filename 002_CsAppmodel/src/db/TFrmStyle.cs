/*
 * Stores a window style row in table frm_style, keeping the font as text, the colors as ARGB
 * integers and the opacity as a whole-number percent. Unmapped properties convert these columns to
 * and from Font, Color and a fractional opacity.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Drawing;

namespace CsApp.model.db
{
  using Model = CsApp.model;
  [Table("frm_style")]
  public class TFrmStyle : Base
  {
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    [Column("id")]
    public long f_id { get; set; }
    [NotMapped]
    public long ID //id
    {
      get { return f_id; }
    }
    [Column("font")]
    public string f_font { get; set; }
    [Column("opacity")]
    public int f_opacity { get; set; }
    [Column("frm_color")]
    public int f_frm_color { get; set; }
    [Column("font_color")]
    public int f_font_color { get; set; }
    override public CommonDb userDb_base { get { return Model.UserDb.userDb; } }

    public TFrmStyle() { }
    /// <summary>
    /// The Font and color setters fill the stored text and integer columns.
    /// </summary>
    public TFrmStyle(int pr_id, Font font, int opacity, Color frm_color, Color font_color) 
    {
      f_id = pr_id;
      Font = font;
      f_opacity = opacity; 
      FrmColor = frm_color; 
      FontColor = font_color; 
    }
    [NotMapped]
    public double Opacity { get { return ((double)f_opacity) / 100; } }
    [NotMapped]
    public Font Font { get { return fc.ConvertFromString(f_font) as Font; }  set { f_font = fc.ConvertToString(value);} }
    [NotMapped]
    public Color FrmColor { get { return Color.FromArgb(f_frm_color); } set { f_frm_color = value.ToArgb(); } }
    [NotMapped]
    public Color FontColor { get { return Color.FromArgb(f_font_color); } set { f_font_color = value.ToArgb(); } }
    
    /// <summary>
    /// Shared by all instances for converting fonts to and from text.
    /// </summary>
    static public FontConverter fc = new FontConverter();
  }
}
