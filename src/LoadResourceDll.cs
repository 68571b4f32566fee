/*
 * Finds a resource embedded in the running assembly by the end of its manifest name, and opens it
 * as a stream.
 */
using System.IO;
using System.Linq;
using System.Reflection;

namespace LoadResourceDll
{
    static class LoadResourceDll
    {
        /// <summary>
        /// 取出程序内嵌的资源文件，没有时返回 null
        /// </summary>
        public static Stream WriterResource(string fileName)
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            // The match is by suffix, so when several names end with fileName, the first one
            // listed is used.
            string name = assembly.GetManifestResourceNames().FirstOrDefault(n => n.EndsWith(fileName));
            return name == null ? null : assembly.GetManifestResourceStream(name);
        }
    }
}
