/*
 * Null-test helpers for any object: run callbacks or pick a string by whether the receiver is
 * null, and compare two possibly-null objects without throwing. A string receiver binds to Str's
 * overloads instead, where empty also counts as false.
 */
using System;

namespace Csgl.Ext
{
    public static class Obj
    {
        public static void IfElse(this object obj, Action action1, Action action2)
        {
            if (obj != null)
                action1.Invoke();
            else
                action2.Invoke();
        }

        public static void If(this object obj, Action action1)
        {
            if (obj != null)
                action1.Invoke();
        }

        public static void Else(this object obj, Action action1)
        {
            if (obj == null)
                action1.Invoke();
        }

        public static void If(this object obj, bool b, Action action1)
        {
            // Both conditions must hold: a null receiver skips the action even when b is true.
            if (obj != null)
                if (b)
                    action1.Invoke();
        }

        /// <summary>
        /// 转成Is Null判断，是才能做一些事。
        /// </summary>
        public static bool Bool(this object obj)
        {
            return obj != null;
        }

        public static string Null(this object obj, string obj1, string obj2 = "")
        {
            return obj != null ? obj1 : obj2;
        }

        // >>> 更进一步safe Equals()
        public static bool NullEquals(this object obj, object obj2)
        {
            // 全空，返回真
            if (obj == null && obj2 == null)
            {
                // Two nulls count as equal; one null gives false; otherwise the receiver's own
                // Equals override decides.
                return true;
            }
            // 只有一个为null 返回假
            if (obj != null && obj2 == null || obj == null && obj2 != null)
            {
                return false;
            }
            // 均为实例, 返回equals的bool值
            return obj.Equals(obj2);
        }
    }
}
