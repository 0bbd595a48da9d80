namespace GarvoLio.Utilities
{
    public static class StringUtils
    {
        private static readonly char[] InvalidFileNameChars = { '<', '>', ':', '"', '|', '?', '*' };

        /// <summary>
        /// Trims the name and replaces the characters Windows refuses in a file name with '_';
        /// folder separators stay, so the name may carry subfolders.
        /// </summary>
        public static string PrepareFileName(string fileName)
        {
            foreach (char c in InvalidFileNameChars)
                fileName = fileName.Replace(c, '_');
            return fileName.Trim();
        }
    }
}
