/*
 * Subscribes a popup's three handlers to the global mouse hook's static events.
 */
using Csgl.Hook;
using Csgl.Popup;


namespace Csgl{
    public class LinkHookPopup{
        public static void Link(PopupMsg popup){
           HookMouse.HookMove+= popup.HookMove;
           HookMouse.HookDown+= popup.HookDown;
           HookMouse.HookUp+= popup.HookUp;
        }
    }
}
