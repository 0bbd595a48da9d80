using Autodesk.Revit.DB;

namespace GarvoLio.Revit.FramingExtensions4D.Classes.Framing.Update
{
    /// <summary>
    /// This validator validates nothing and always returns true
    /// </summary>
    public class EmptyValidator : IOpeningCurveValidator
    {
        /// <summary>
        /// Always return true !
        /// </summary>
        /// <param name="c">curve to test for validity (always valid anyway)</param>
        /// <returns>true by default</returns>
        public bool IsCurveValidForFrame(Curve c)
        {
            // The curve is never read, so a null or degenerate curve also passes and framing is
            // placed around every opening outline.
            return true;
        }
    }
}
