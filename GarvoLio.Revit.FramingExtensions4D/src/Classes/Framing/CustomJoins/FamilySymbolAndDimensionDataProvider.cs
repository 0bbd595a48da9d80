/*
 * Chooses the family symbol for one custom join item, sized by either the core layer width or the
 * connecting layer width, and wraps it in FamilySymbolAndDimensionData. Only the rotated,
 * automatic-depth case uses the connecting width, and there the type's external-depth flag is
 * switched on just for the lookup.
 */
using GarvoLio.Revit.FramingExtensions4D.Classes.Framing.Symbols;
using GarvoLio.Revit.FramingExtensions4D.Classes.Framing.Symbols.Provider;
using GarvoLio.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using GarvoLio.Utilities;
using Autodesk.Revit.DB;

namespace GarvoLio.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    public class FamilySymbolAndDimensionDataProvider : IFamilySymbolAndDimensionDataProvider
    {
        public FamilySymbolAndDimensionData GetCustomItemSymbol(CustomJoinItemWithType groupItem, Document doc, double coreLayerWidth, double connectingLayerWidth)
        {
            FamilySymbolAndDimensionData symbolAndDimensionData;

            // A connecting width of zero, as judged by DoubleUtilities, falls through to the
            // core-width branch even for rotated automatic-depth items.
            if (groupItem.JoinItemDefinition.Rotate90 &&
                groupItem.JoinItemDefinition.RotatedPosition == JoinItemRotatedPositionType.AutomaticDepthByJoining &&
                !DoubleUtilities.IsDoublesEqual(connectingLayerWidth, 0))
            {
                var originalValue = groupItem.TypeDefinition.IsDepthDefinedByExternalSources;
                groupItem.TypeDefinition.IsDepthDefinedByExternalSources = true;
                symbolAndDimensionData = new FamilySymbolAndDimensionData(groupItem.TypeDefinition.GetSymbol(doc, connectingLayerWidth));
                // Restoring the saved flag leaves the type definition as it was for later lookups.
                groupItem.TypeDefinition.IsDepthDefinedByExternalSources = originalValue;
            }
            else
            {
                symbolAndDimensionData = new FamilySymbolAndDimensionData(groupItem.TypeDefinition.GetSymbol(doc, coreLayerWidth));
            }

            return symbolAndDimensionData;
        }
    }
}
