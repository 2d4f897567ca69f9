// Stand-in for the framework's string lookup: reads the calling screen's string table, the embedded
// resource whose name ends in ".Strings.resources".
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;

namespace Ice.Lib.Framework
{
    public static class EpiString
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key)
        {
            return Lookup(Assembly.GetCallingAssembly(), key);
        }

        /// <summary>
        /// The text of the key in the assembly's string table; the key itself when it has none.
        /// </summary>
        internal static string Lookup(Assembly assembly, string key)
        {
            string resource = assembly.GetManifestResourceNames().FirstOrDefault(n => n.EndsWith(".Strings.resources"));
            if (resource == null)
            {
                return key;
            }
            ResourceManager strings = new ResourceManager(resource.Substring(0, resource.Length - ".resources".Length), assembly);
            return strings.GetString(key) ?? key;
        }
    }
}
