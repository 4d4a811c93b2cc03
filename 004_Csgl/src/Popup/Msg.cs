/*
 * HTML message items for the popup. livetime is a tick count that the popup decrements, and
 * MsgTitle wraps its title in a green block.
 */
namespace Csgl.Popup{
    public class Msg{
        public Msg(string _html){
            html=_html;
        }
        public string html;
        public int livetime=50;
        public virtual string Html(){
            return html;
        }
    }
    public class MsgTitle : Msg{
        public MsgTitle(string title) : base("") {
           html = "<br><div style=\"color:green\">"+title+"</div><br>";
        }
    }

}
