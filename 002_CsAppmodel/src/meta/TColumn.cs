using System;
using System.ComponentModel.DataAnnotations.Schema;


namespace CsApp.model.meta
{
  public class TColumn
  {
    [Column("cid")]
    public int cid { get; set; }
    [Column("name")]
    public String name { get; set; }
    [Column("type")]
    public String type { get; set; }
    [Column("notnull")]
    public int notnull { get; set; }
    [Column("dflt_value")]
    public object dflt_value { get; set; }
    [Column("pk")]
    public int pk { get; set; }
  }
}
