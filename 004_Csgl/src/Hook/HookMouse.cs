/*
 * Installs a low-level Windows mouse hook and republishes moves, left-button presses and
 * left-button releases as static events carrying screen coordinates. Set registers HookCallback
 * through SetWindowsHookExW and stores the handle in _hookID; UnSet and CallNextHookEx both use
 * that handle. A low-level hook's callback runs on the thread that called Set, so that thread
 * needs a running message loop. The enum also names right-button and wheel messages, but no events
 * are raised for them.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Csgl.Hook
{
  public class HookMouse
    {
        /// <summary>
        /// Hook id for low-level mouse hooks, which see input for the whole desktop, not only this
        /// process's windows.
        /// </summary>
        private const int WH_MOUSE_LL = 14;

        private enum MouseMessages
        {
            WM_LBUTTONDOWN = 0x0201,             //513
            WM_LBUTTONUP = 0x0202,               //514
            WM_MOUSEMOVE = 0X0200,               //512
            WM_MOUSEWHEEL = 0x020A,              //522
            WM_RBUTTONDOWN = 516,
            WM_RBUTTONUP = 517,
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct POINT
        {
            public int x;
            public int y;
        }

        /// <summary>
        /// Mirrors the native record that lParam points to; only pt is read here.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct MSLLHOOKSTRUCT
        {
            public POINT pt;
            public uint mouseData;
            public uint flags;
            public uint time;
            public IntPtr dwExtraInfo;
        }

        public delegate void HookAction(int x, int y);

        public static event HookAction HookMove;
        public static event HookAction HookDown;
        public static event HookAction HookUp;

        [DllImport("user32.dll")]
        public static extern IntPtr SetWindowsHookExW(int idHook,LowLevelMouseProc lpfn, [In] IntPtr hmod,uint dwThreadId);

        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool UnhookWindowsHookEx(IntPtr hhk);

        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern IntPtr CallNextHookEx(IntPtr hhk, int nCode,IntPtr wParam, IntPtr lParam);

        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern IntPtr GetModuleHandle(string lpModuleName);

        public delegate IntPtr LowLevelMouseProc(int nCode, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Kept in a static field so the delegate stays reachable while native code may still call
        /// it. A garbage-collected delegate would fail when the hook fires.
        /// </summary>
        public static LowLevelMouseProc _proc = HookCallback;
        public static IntPtr _hookID = IntPtr.Zero;
        public static void Set(){
            _hookID = SetHook();
        }
        public static void UnSet(){
            UnhookWindowsHookEx(_hookID);
        }
        /// <summary>
        /// Passing thread id 0 together with the main module's handle registers a global hook
        /// rather than one bound to a single thread.
        /// </summary>
        private static IntPtr SetHook()
        {
            using (Process curProcess = Process.GetCurrentProcess())
            using (ProcessModule curModule = curProcess.MainModule)
            {
                return SetWindowsHookExW(WH_MOUSE_LL,
                _proc, GetModuleHandle(curModule.ModuleName), 0);
            }
        }


        /// <summary>
        /// Each branch checks nCode &gt;= 0 first, because negative codes must go straight on to
        /// CallNextHookEx. wParam carries the message id; for example, 0x0201 selects the HookDown
        /// branch, and the coordinates come from the struct at lParam.
        /// </summary>
        private static IntPtr HookCallback(
            int nCode, IntPtr wParam, IntPtr lParam)
        {
            if (nCode >= 0 && MouseMessages.WM_MOUSEMOVE == (MouseMessages)wParam)
            {
                MSLLHOOKSTRUCT hookStruct =
                          (MSLLHOOKSTRUCT)Marshal.PtrToStructure(
                          lParam, typeof(MSLLHOOKSTRUCT));
                if(HookMove!=null)HookMove(hookStruct.pt.x, hookStruct.pt.y);                
            }
            if (nCode >= 0 && MouseMessages.WM_LBUTTONDOWN == (MouseMessages)wParam)
            {
                MSLLHOOKSTRUCT hookStruct =
                          (MSLLHOOKSTRUCT)Marshal.PtrToStructure(
                          lParam, typeof(MSLLHOOKSTRUCT));
                if(HookDown!=null)HookDown(hookStruct.pt.x, hookStruct.pt.y);
            }
            if (nCode >= 0 && MouseMessages.WM_LBUTTONUP == (MouseMessages)wParam)
            {
                MSLLHOOKSTRUCT hookStruct =
                          (MSLLHOOKSTRUCT)Marshal.PtrToStructure(
                          lParam, typeof(MSLLHOOKSTRUCT));
                if(HookUp!=null)HookUp(hookStruct.pt.x, hookStruct.pt.y);
            }
            

            // The message is always passed on, so other hooks and the target window still receive
            // the input. This hook never swallows input.
            return CallNextHookEx(_hookID, nCode, wParam, lParam);
        }

    }
}
