using Autodesk.Revit.DB;

namespace GarvoLio.Revit.FramingExtensions4D.Classes.Framing.Update
{
    /// <summary>
    /// Tells whether an opening outline curve gets framing.
    /// </summary>
    public interface IOpeningCurveValidator
    {
        bool IsCurveValidForFrame(Curve c);
    }
}
