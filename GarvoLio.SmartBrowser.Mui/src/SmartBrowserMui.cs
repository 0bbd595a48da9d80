/*
 * Passes localized string lookups and control-text setting for this assembly on to
 * Ac.Mui.Localization.
 */
using System.Runtime.CompilerServices;

namespace GarvoLio.SmartBrowser.Mui
{
    public static class SmartBrowserMui
    {
        /// <summary>
        /// NoInlining keeps this body from being copied into a caller, so GetExecutingAssembly
        /// names this assembly rather than the caller's.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "")
        {
            return Ac.Mui.Localization.GetString(System.Reflection.Assembly.GetExecutingAssembly(), mlCode, defaultValue, null, false, false);
        }

        public static void SetControlsText(System.Windows.Forms.Control container)
        {
            Ac.Mui.Localization.SetControlsText(container);
        }
    }

    public class SmartBrowserMuiHack { }
}
