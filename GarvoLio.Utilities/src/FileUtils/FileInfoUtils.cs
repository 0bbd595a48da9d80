/*
 * Thin wrappers over File for reading and setting a file's creation and last-write times, given in
 * local time.
 */
using System;
using System.IO;

namespace GarvoLio.Utilities.FileUtils
{
    public static class FileInfoUtils
    {
        public static DateTime GetCreationTime(string path)
        {
            // For a path that does not exist, File returns a fixed placeholder time instead of
            // throwing.
            return File.GetCreationTime(path);
        }

        public static void SetCreationTime(string path, DateTime time)
        {
            File.SetCreationTime(path, time);
        }

        public static DateTime GetLastWriteTime(string path)
        {
            return File.GetLastWriteTime(path);
        }

        public static void SetLastWriteTime(string path, DateTime time)
        {
            File.SetLastWriteTime(path, time);
        }
    }
}
