using System;

namespace Csgl.Classes{
    /// <summary>
    /// Mutable bool box. The helpers perform the action and the flag update in one call. Assigning
    /// a bool creates a new instance rather than changing the existing one.
    /// </summary>
    public class CBool{
        public bool val = false;
        public CBool(){
        }
        public CBool(bool v){
            val = v;
        }
        public static implicit operator string(CBool x){return x.val.ToString();}
        public static implicit operator bool(CBool x){return x.val;}
        public static implicit operator CBool(bool y){return new CBool(y);}
        #region s
        /// <summary>
        /// IF val = true => val = false
        /// </summary>
        public void Off(){
            if(val)val=false;
        }
        /// <summary>
        /// IF val = false => val = true
        /// </summary>
        public void On(){
            if(!val)val=true;
        }
        public void On(bool v2){
            // Sets true only when v2 is true; it never clears the flag.
            if(!val & v2)val=true;
        }
        public void Else(Action action){
            if(!val)action();
        }
        public void Else(bool v2,Action action){
            if(!val & v2)action();
        }
        /// <summary>
        /// if val = false { action(); val=true; }
        /// </summary>
        /// <param name="action"></param>
        public void ElseOn(Action action){
            // The action runs before the flag is set, so it sees the flag as false.
            Else(action);
            On();
        }
        public void If(Action action){
            if(val)action();
        }
        public void If(bool v2,Action action){
            if(val & v2)action();
        }
        /// <summary>
        /// if val = true { action(); val=false }
        /// </summary>
        /// <param name="action"></param>
        public void IfOff(Action action){
            // The flag is cleared even if the action reassigns it to true.
            If(action);
            Off();
        }
        /// <summary>
        /// if this.val==n return else {val = n;  action(); } 
        /// </summary>
        /// <param name="n"></param>
        /// <param name="action"></param>
        public void DoChange(bool n, Action action){
            if(val != n){
                val = n;
                action();
            }
        }
        /// <summary>
        /// if val=true return else { val=true; action(); val=false; }
        /// </summary>
        /// <param name="action"></param>
        public void Lock(Action action){
            // Skips reentrant calls. If the action throws, val stays true and every later call is
            // skipped.
            if(val)return;
            val=true;
            action();        
            val=false;
        }
        #endregion
    }
}
