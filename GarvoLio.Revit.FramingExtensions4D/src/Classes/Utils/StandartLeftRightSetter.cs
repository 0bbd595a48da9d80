/*
 * Sets a flag on the segment next to a perpendicular one, choosing the flag by whether the
 * perpendicular segment's real pitch passes the 90-degree test. The pitch uses the stored
 * slope-rotation setting and bottom-to-top direction, and the test also takes the stored bottom
 * flag.
 */
using GarvoLio.Revit.FramingExtensions4D.Classes.DataClasses.Profile;
using Autodesk.Revit.DB;

namespace GarvoLio.Revit.FramingExtensions4D.Classes.Utils;

public class StandartLeftRightSetter : ILeftRightSetter
{
    private readonly bool _bottom;
    private readonly bool _rotateBySlope;
    private readonly XYZ _bottomToTopDirection;

    /// <summary>
    /// It is readonly and set to true, so each call sets exactly one flag.
    /// </summary>
    private readonly bool setLeftRightInPerpendicularJoins = true;

    public StandartLeftRightSetter(bool bottom, bool rotateBySlope, XYZ bottomToTopDirection)
    {
        _bottom = bottom;
        _rotateBySlope = rotateBySlope;
        _bottomToTopDirection = bottomToTopDirection;
    }

    public void CurrentIsPerpendicularSetNext<T>(T current, T next) where T : ProfileSegment
    {
        if (setLeftRightInPerpendicularJoins)
        {
            if (MitterByParameters.IsAngle90(current.GetRealPitch(_rotateBySlope, _bottomToTopDirection), _bottom))
                next.IsEndLeft = true;
            else
                next.IsTConnectionStart = true;
        }
    }

    /// <summary>
    /// Here the 90-degree case sets IsTConnectionEnd on current, and any other pitch sets
    /// IsEndRight.
    /// </summary>
    public void NextIsPerpendicularSetCurrent<T>(T current, T next) where T : ProfileSegment
    {
        if (setLeftRightInPerpendicularJoins)
        {
            if (!MitterByParameters.IsAngle90(next.GetRealPitch(_rotateBySlope, _bottomToTopDirection), _bottom))
                current.IsEndRight = true;
            else
                current.IsTConnectionEnd = true;
        }
    }
}
