/*
 * Reads and sets a file's last-write and creation times by handing each path straight to
 * System.IO.File. Every method is static and keeps no state between calls.
 */
using System;
using System.IO;

namespace RenraNix.Utilities.FileUtils
{
    public class FileInfoUtils
    {
        public static DateTime GetLastWriteTime(string path)
        {
            return File.GetLastWriteTime(path);
        }

        public static DateTime GetCreationTime(string path)
        {
            return File.GetCreationTime(path);
        }

        /// <summary>
        /// File.SetLastWriteTime throws when the file does not exist; it does not create it.
        /// </summary>
        public static void SetLastWriteTime(string path, DateTime time)
        {
            File.SetLastWriteTime(path, time);
        }

        public static void SetCreationTime(string path, DateTime time)
        {
            File.SetCreationTime(path, time);
        }
    }
}
