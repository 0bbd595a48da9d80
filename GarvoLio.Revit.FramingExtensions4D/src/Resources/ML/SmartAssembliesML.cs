/*
 * Looks up smart-assemblies texts in this assembly's string tables only, in the current language;
 * their codes are kept as constants.
 */
using GarvoLio.Revit.FramingExtensions4D.Classes.Utils;

namespace GarvoLio.Revit.FramingExtensions4D.Resources.ML
{
    public static class SmartAssembliesML
    {
        public static string GetString(string mlCode)
        {
            // A code missing from the tables yields an empty string.
            return FramingLocalizationUtils.GetString(mlCode);
        }
    }

    /// <summary>
    /// Codes of the smart-assemblies texts.
    /// </summary>
    public static class SmartAssemblies
    {
        public const string warnSettingAssemblyViewNameFailed = "warnSettingAssemblyViewNameFailed";
    }
}
