/*
 * Marks a wall end; Invalid is -1, so default(WallEndType) is Start, not Invalid.
 */
namespace GarvoLio.ElementUtils.WallUtils
{
    public enum WallEndType
    {
        Invalid = -1,
        Start = 0,
        End = 1,
        Midlle = 2
    }
}
