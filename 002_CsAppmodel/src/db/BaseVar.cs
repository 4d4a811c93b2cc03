/*
 * Stores a named setting as one text value in a table row. The value can be read back as a string,
 * int, float, bool or DateTime through conversion operators, or treated as a name-to-value map
 * parsed from that text. Every setter writes the value and calls SaveChanges at once. A complex
 * set updates the parsed map, serializes the whole map back into the value, and saves. TVar maps
 * this to table "var", and its two-argument constructor inserts a new row holding a default value.
 */
using Csgl.Ext;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CsApp.model.db
{
  using Model = CsApp.model;
  public class BaseVar : Base
  {
    [Key]
    [Column("name")]
    public string f_name { get; set; }
    [Column("value")]
    public string f_value { get; set; }

    /// <summary>
    /// Stays null until ReLazy runs, so every Complex call needs ReLazy to have run first or it
    /// throws on data.Value.
    /// </summary>
    Lazy<Dictionary<string, string>> data;
    public override void ReLazy()
    {
      // The map is parsed from f_value on first access and then cached, and later edits go to that
      // cached map. Calling ReLazy again discards the cache, so the next access parses the current
      // f_value afresh.
      data = new Lazy<Dictionary<string, string>>(() => { return f_value.ToDictionaryFromFormat(); });
    }

    // простые чтения/записи
    public static implicit operator string(BaseVar x) { return x.f_value; }
    /// <summary>
    /// int.Parse throws on an empty or non-numeric value, and float.Parse below reads the text with
    /// the current culture.
    /// </summary>
    public static implicit operator int(BaseVar x) { return int.Parse(x.f_value); }
    public static implicit operator float(BaseVar x) { return float.Parse(x.f_value); }
    public static implicit operator bool(BaseVar x) { return x.f_value.ToBoolString(); }
    public static explicit operator DateTime(BaseVar x) { return x.f_value.To_DateTime(); }

    public string ComplexGet(string name, string def = "") { if (data.Value.ContainsKey(name)) return data.Value[name]; else return def; }
    /// <summary>
    /// Empty stored or default text gives 0, so a missing name with default "0" gives 0 and a
    /// stored "12" gives 12.
    /// </summary>
    public int ComplexGetInt(string name, string def = "0") { string s = ComplexGet(name, def); if (s == "") return 0; return int.Parse(s); }
    /// <summary>
    /// A missing name falls back to "true", while a name stored with an empty value reads as false.
    /// </summary>
    public bool ComplexGetBool(string name, string def = "true") { string s = ComplexGet(name, def); if (s == "") return false; return s.ToBoolString(); }
    /// <summary>
    /// A missing or empty entry yields an empty array rather than null; otherwise the text is
    /// Base64-decoded, matching the byte[] ComplexSet.
    /// </summary>
    public byte[] ComplexGetBytes(string name) { string s = ComplexGet(name, ""); if (s == "") return new byte[] { }; else return Convert.FromBase64String(s); }

    public void SimpleSet(string v) { f_value = v; SaveChanges(); }
    public void SimpleSet(int v) { SimpleSet(v.ToString()); }
    public void SimpleSet(bool v) { SimpleSet(v.ToMStr()); }
    public void SimpleSet(DateTime v) { SimpleSet(v.To_YYYYMMDD_HHMMSS()); }
    public void SimpleSet(float v) { SimpleSet(v.ToString()); }
    /// <summary>
    /// The serialized map replaces the whole value, so changing one name rewrites and saves every
    /// entry.
    /// </summary>
    public void ComplexSet(string name, string v) { data.Value[name] = v; SimpleSet(data.Value.ToStr()); }
    public void ComplexSet(string name, int v) { ComplexSet(name, v.ToString()); }
    public void ComplexSet(string name, bool v) { ComplexSet(name, v.ToMStr()); }
    public void ComplexSet(string name, DateTime v) { ComplexSet(name, v.To_YYYYMMDD_HHMMSS()); }
    public void ComplexSet(string name, byte[] v) { ComplexSet(name, Convert.ToBase64String(v)); }
  }

  [Table("var")]
  public class TVar : BaseVar
  {
    public TVar() { }
    /// <summary>
    /// Inserts the row right away, with the default as its stored value.
    /// </summary>
    public TVar(string name, string def)
    {
      f_name = name;
      f_value = def;
      InsertSave();
    }
    public override CommonDb userDb_base { get { return Model.UserDb.userDb; } }
  }
}
