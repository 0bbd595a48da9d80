using Autodesk.Revit.DB.Structure;
using GarvoLio.Revit.FramingExtensions4D.Classes.DataClasses;
using GarvoLio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using GarvoLio.Revit.FramingExtensions4D.Classes.Utils;

namespace GarvoLio.Revit.FramingExtensions4D.Classes.Mark
{
    public static class StudTypeUtilities
    {
        /// <summary>
        /// The text of the stud type, under the code "enumStudType" followed by its name.
        /// </summary>
        public static string GetEnumName(StudType studType, ConfigurationType configurationType, StructuralMaterialType materialType, string tabTag)
        {
            return FramingLocalizationUtils.GetString("enumStudType" + studType);
        }
    }
}
