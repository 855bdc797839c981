using System;
using System.Runtime.InteropServices;

namespace TaskController
{
    /// <summary>
    /// COM lookups on a publisher or driver class, used by FODDDescription.
    /// </summary>
    internal static class Helper
    {
        /// <summary>
        /// The class's ProgId attribute value, or else its full name.
        /// </summary>
        public static string GetProgID(Type type)
        {
            return Marshal.GenerateProgIdForType(type);
        }

        public static bool HasInterface<T>(Type type)
        {
            return typeof(T).IsAssignableFrom(type);
        }
    }
}
