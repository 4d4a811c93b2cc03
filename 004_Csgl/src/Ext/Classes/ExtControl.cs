/*
 * Runs a callback on the thread owning a control, marshalling through the blocking Invoke from
 * other threads and calling it directly otherwise.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Csgl.Ext.Classes
{
    public static class ExtControl
    {
        public static void InvokeIfRequired(this ISynchronizeInvoke control, MethodInvoker action)
        {
            if (control.InvokeRequired)
            {
                control.Invoke(action, null);
            }
            else
            {
                action();
            }
        }
    }
}
