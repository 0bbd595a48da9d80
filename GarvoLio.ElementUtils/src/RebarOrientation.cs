/*
 * Lists rebar orientations; None comes last, so default(RebarOrientation) is Horizontal, not None.
 */
namespace GarvoLio.ElementUtils
{
    public enum RebarOrientation
    {
        Horizontal,
        Vertical,
        None
    }
}
