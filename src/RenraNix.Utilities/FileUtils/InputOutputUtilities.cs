/*
 * Static wrappers over System.IO that check for and create directories and delete and copy files,
 * each passing its arguments straight to Directory or File.
 */
using System.IO;

namespace RenraNix.Utilities.FileUtils
{
    public class InputOutputUtilities
    {
        public static bool DirectoryExists(string path)
        {
            return Directory.Exists(path);
        }

        public static void CreateDirectory(string path)
        {
            // An existing directory is left as it is, and missing parent folders are created along
            // the way.
            Directory.CreateDirectory(path);
        }

        public static void DeleteFile(string path)
        {
            File.Delete(path);
        }

        /// <summary>
        /// An existing destination is overwritten.
        /// </summary>
        public static void CopyFile(string source, string destination)
        {
            File.Copy(source, destination, true);
        }
    }
}
