using System.Linq;

namespace RenraNix.Utilities.FileUtils
{
    public class StringUtils
    {
        private const string InvalidFileNameChars = "<>:\"/|?*";

        /// <summary>
        /// Replaces each character that a file name may not hold by '_'. A backslash stays, since
        /// callers pass subfolders inside the name.
        /// </summary>
        public static string PrepareFileName(string fileName)
        {
            return new string(fileName.Select(c => c < ' ' || InvalidFileNameChars.IndexOf(c) >= 0 ? '_' : c).ToArray());
        }
    }
}
