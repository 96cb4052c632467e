/*
 * Resolves a folder under this assembly's mod directory, returning null for an empty argument or a
 * missing directory.
 */
using Platform;
using System.Reflection;

namespace ZallaRio
{
    internal class FindDirectories
    {
        public static string GetMusicFolder(string folder)
        {
            if (string.IsNullOrEmpty(folder))
            {
                return null;
            }

            // Plain concatenation, so folder needs its leading separator, as in "/Music".
            string path = ModManager.GetModForAssembly(Assembly.GetExecutingAssembly()).Path + folder;
            if (!SdDirectory.Exists(path))
            {
                return null;
            }

            return path;
        }
    }
}
