/*
 * The two kinds of measurement the dimensioning code tells apart.
 */
namespace GarvoLio.Revit.FramingDimensioning.BusinessLogic.Measure.Enums
{
    public enum MeasurementCategory
    {
        Pitch,
        Sloped
    }
}
