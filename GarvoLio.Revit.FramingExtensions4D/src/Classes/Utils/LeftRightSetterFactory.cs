/*
 * Chooses which setter marks perpendicular joins between profile segments, based on the ridge,
 * miter and plate-offset flags.
 */
using Autodesk.Revit.DB;

namespace GarvoLio.Revit.FramingExtensions4D.Classes.Utils;

public static class LeftRightSetterFactory
{
    public static ILeftRightSetter Create(bool bottom, bool rotateBySlope, XYZ bottomToTopDirection,  bool miter, bool isertRidges, bool applyMitterOffToWallToolMitterTopBottomPlates)
    {
        // When isertRidges is false, a no-op setter is returned if miter is on or the offset flag
        // is off; when isertRidges is true, the standard setter is always returned.
        if (!isertRidges && (miter || !applyMitterOffToWallToolMitterTopBottomPlates))
            return new EmptyLeftRightSetter();

        return new StandartLeftRightSetter(bottom, rotateBySlope, bottomToTopDirection);
    }
}
