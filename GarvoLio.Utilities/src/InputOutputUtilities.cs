/*
 * Thin wrappers over Directory and File for checking, creating and deleting folders and files and
 * copying files.
 */
using System.IO;

namespace GarvoLio.Utilities
{
    public static class InputOutputUtilities
    {
        public static bool DirectoryExists(string path)
        {
            return Directory.Exists(path);
        }

        public static void CreateDirectory(string path)
        {
            // Also creates any missing parent folders, and does nothing when the folder already
            // exists.
            Directory.CreateDirectory(path);
        }

        public static void DeleteFile(string path)
        {
            if (File.Exists(path))
                File.Delete(path);
        }

        /// <summary>
        /// Overwrites the destination.
        /// </summary>
        public static void CopyFile(string source, string destination)
        {
            File.Copy(source, destination, true);
        }
    }
}
