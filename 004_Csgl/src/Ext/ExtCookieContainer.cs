/*
 * Converts a CookieContainer to and from a Base64 string through one shared BinaryFormatter, whose
 * binder admits only a fixed set of types when reading. ToBase64 serializes into a memory stream.
 * ToCookieContainerFromBase64 reverses that, or returns an empty container for null input.
 */
using System;
using System.IO;
using System.Net;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;


namespace Csgl.Ext{
    public static class ExtCookieContainer
    {
        /// <summary>
        /// Both directions share this formatter. The binder only acts during deserialization: every
        /// type named in the stream must pass IsAllowed, or a SerializationException ends the read.
        /// </summary>
        public static BinaryFormatter formatter = new BinaryFormatter{ Binder = new CookieContainerBinder() };
        public static string ToBase64(this CookieContainer cookieContainer) {                
            using (MemoryStream stream = new MemoryStream())
            {
                formatter.Serialize(stream, cookieContainer);
                return stream.ToBase64();
            }
        }

        public static CookieContainer ToCookieContainerFromBase64(this string base64) {
            // Bool tests for null only: null yields a new empty container.
            if (!base64.Bool()){
                return new CookieContainer();
            }else{
                return (CookieContainer)formatter.Deserialize(base64.ToStreamFromBase64());
            }
        }
    }

    internal sealed class CookieContainerBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            Type type = Type.GetType(typeName + ", " + assemblyName, false);
            if (type == null || !IsAllowed(type))
            {
                throw new SerializationException("Type not allowed: " + typeName);
            }
            return type;
        }

        /// <summary>
        /// Arrays are checked by their element type, recursively, so string[] passes. Beyond
        /// primitives, enums and the five listed types, it admits only System.Net types from the
        /// CookieContainer assembly and System.Collections types from the core library. The
        /// namespace match is exact, so System.Collections.Generic types are rejected.
        /// </summary>
        private static bool IsAllowed(Type type)
        {
            if (type.IsArray) return IsAllowed(type.GetElementType());
            if (type.IsPrimitive || type.IsEnum) return true;
            if (type == typeof(string) || type == typeof(DateTime) || type == typeof(Version) || type == typeof(Uri) || type == typeof(Guid)) return true;
            if (type.Assembly == typeof(CookieContainer).Assembly && type.Namespace == "System.Net") return true;
            if (type.Assembly == typeof(object).Assembly && type.Namespace == "System.Collections") return true;
            return false;
        }
    }
}
