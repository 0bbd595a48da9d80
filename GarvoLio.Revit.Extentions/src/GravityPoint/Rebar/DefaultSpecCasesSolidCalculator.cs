/*
 * Supplies the inherited rebar mass calculation with the document's active view as its 3D view.
 */
using Autodesk.Revit.DB;
using GarvoLio.Revit.Extentions.GravityPoint.Rebar;

namespace GarvoLio.Revit.Extentions.GravityPoint.Rebar
{
    public class DefaultSpecCasesSolidCalculator : NoSolidRebarMassBase
    {
        public DefaultSpecCasesSolidCalculator(Document doc)
     : base( doc, true)
        {
        }

        protected override View3D GetView()
        {
            // The cast yields null when the active view is not a 3D view.
            return new Autodesk.Revit.UI.UIDocument(_doc).ActiveView as View3D;

        }

    }
}
