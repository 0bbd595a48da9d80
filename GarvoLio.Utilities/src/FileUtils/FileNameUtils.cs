namespace GarvoLio.Utilities.FileUtils
{
    public static class FileNameUtils
    {
        /// <summary>
        /// A temporary file name beside the given file.
        /// </summary>
        public static string GetFileTempName(string fullPath)
        {
            return fullPath + ".tmp";
        }
    }
}
