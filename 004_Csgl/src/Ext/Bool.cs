/*
 * Extension methods that run one of two callbacks depending on a bool, plus a lowercase
 * bool-to-text helper, an exact double comparison and a null check on any object.
 */
using System;

namespace Csgl.Ext
{
    /// <summary>
    /// 从JS学来的扩展函数，IfElse。。。。。
    /// </summary>
    public static class Bool
    {
        public static void IfElse(this bool obj, Action action1, Action action2)
        {
            if (obj)
                action1.Invoke();
            else
                action2.Invoke();
        }

        public static void If(this bool obj, Action action1)
        {
            if (obj)
                action1.Invoke();
        }

        public static void Else(this bool obj, Action action1)
        {
            if (!obj)
                action1.Invoke();
        }

        public static string ToMStr(this bool obj)
        {
            // Gives lowercase text, unlike bool.ToString, which yields "True" or "False".
            return obj ? "true" : "false";
        }

        /// <summary>
        /// 做JS样式的逻辑表达式扩展，并非什么else都可以做。
        /// </summary>
        public static void DoTrue(this bool v, Action action)
        {
            if (v) action();
        }

        public static void Do(this bool v, Action action_true, Action action_false)
        {
            if (v)
                action_true();
            else
                action_false();
        }

        public static void DoEq(this double v, double n, Action action)
        {
            // Exact equality: 0.1 + 0.2 does not equal 0.3 here, and a NaN value never matches, so
            // the action is skipped.
            if (v == n)
                action();
        }


        /// <summary>
        /// null-check
        /// </summary>
        public static void On(this object obj, Action action)
        {
            // Same test as Obj.If: the action runs only for a non-null receiver.
            if (obj != null)
                action();
        }
    }
}
