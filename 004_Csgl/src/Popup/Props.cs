/*
 * Fixed popup dimensions, 450 wide and 550 high; assigned values are discarded.
 */
namespace Csgl.Popup
{
    public class Props
    {        
        public virtual int Width { get{ return 450; } set{ } }
        public virtual int Height { get{ return 550; } set{ } }
    }
}
