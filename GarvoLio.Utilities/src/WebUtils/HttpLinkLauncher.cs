using System.Diagnostics;

namespace GarvoLio.Utilities.WebUtils
{
    public static class HttpLinkLauncher
    {
        /// <summary>
        /// Opens the link in the default browser.
        /// </summary>
        public static void OpenLink(string url)
        {
            Process.Start(url);
        }
    }
}
