/*
 * Lists the five configuration kinds, in declaration order from Wood.
 */
namespace GarvoLio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config
{
    public enum ConfigurationType
    {
        Wood,
        WoodLog,
        Siding,
        VerticalSiding,
        Batting
    }
}
