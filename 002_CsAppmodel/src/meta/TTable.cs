using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations.Schema;

namespace CsApp.model.meta
{
  public class TTable
  {
    [Column("table")]
    public String table { get; set; }
    [Column("index")]
    public String index { get; set; }

    [Column("width")]
    public int width { get; set; }
    [Column("height")]
    public int height { get; set; }

    public List<TColumn> columns;
    public void Set(List<TColumn> c)
    {
      columns = c;
    }
    public String Columns(String prefix = "")
    {
      // Set must run first. For columns id and name with prefix "t.", this returns "t.id as f_id,
      // t.name as f_name".
      return String.Join(", ", columns.ConvertAll(x => prefix + x.name + " as f_"+ x.name).ToArray());
    }

  }
}
