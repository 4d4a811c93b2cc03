/*
 * Pairs a display name with an arbitrary object, and ToString returns the name.
 */
namespace Lib.study.types
{
  public class CbItem
  {
    public string Name = "";
    public object Obj = null;

    public CbItem(string Name, object Obj)
    {
      this.Obj = Obj;
      this.Name = Name;
    }

    public override string ToString()
    {
      return Name;
    }
  }

}
