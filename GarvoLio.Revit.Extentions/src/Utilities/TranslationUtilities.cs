/*
 * Forwards to Localization, searching every loaded assembly's string tables in the current
 * language.
 */
using Ac.Mui;

namespace GarvoLio.Revit.Extentions.Utilities
{
    public static class TranslationUtilities
    {
        public static string GetText(string mlCode, string defaultValue)
        {
            return Localization.GetString(mlCode, defaultValue);
        }
    }
}
