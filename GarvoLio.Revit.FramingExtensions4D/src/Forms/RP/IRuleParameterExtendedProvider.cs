using GarvoLio.Revit.FramingExtensions4D.Classes.DataClasses;

namespace GarvoLio.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// One entry of a tree tab: a group of rule parameters for a kind of stud.
    /// </summary>
    public interface IRuleParameterExtendedProvider
    {
        string TAG { get; }
        string GroupName { get; }
        StudType StudsType { get; }
        string DisplayName { get; set; }
    }
}
