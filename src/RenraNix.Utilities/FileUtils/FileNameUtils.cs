using System.IO;

namespace RenraNix.Utilities.FileUtils
{
    public class FileNameUtils
    {
        /// <summary>
        /// A name beside the file that no file has yet: "a.xml" gives "a.xml.0.tmp", or the next free
        /// index.
        /// </summary>
        public static string GetFileTempName(string fullPath)
        {
            int index = 0;
            string tempName;
            do
            {
                tempName = fullPath + "." + index + ".tmp";
                index++;
            } while (File.Exists(tempName));
            return tempName;
        }
    }
}
