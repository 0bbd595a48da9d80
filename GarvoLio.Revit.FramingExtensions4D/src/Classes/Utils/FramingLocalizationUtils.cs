using Ac.Mui;

namespace GarvoLio.Revit.FramingExtensions4D.Classes.Utils
{
    public static class FramingLocalizationUtils
    {
        /// <summary>
        /// Looks the code up in this assembly's string tables.
        /// </summary>
        public static string GetString(string mlCode, string defaultValue = "")
        {
            return Localization.GetString(typeof(FramingLocalizationUtils).Assembly, mlCode, defaultValue, null, false, false);
        }
    }
}
