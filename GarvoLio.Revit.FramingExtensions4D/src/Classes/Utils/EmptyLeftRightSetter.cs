/*
 * Implements the left/right setter with both hooks left empty, so segment flags stay as they are.
 */
using GarvoLio.Revit.FramingExtensions4D.Classes.DataClasses.Profile;

namespace GarvoLio.Revit.FramingExtensions4D.Classes.Utils;

public class EmptyLeftRightSetter : ILeftRightSetter
{
    public void CurrentIsPerpendicularSetNext<T>(T current, T next) where T : ProfileSegment
    {
    }

    public void NextIsPerpendicularSetCurrent<T>(T current, T next) where T : ProfileSegment
    {
    }
}
