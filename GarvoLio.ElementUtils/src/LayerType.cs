/*
 * Enumerates layer positions; Undifiend is zero, so it is the default value.
 */
namespace GarvoLio.ElementUtils
{
    public enum LayerType
    {
        Undifiend,
        Top,
        Bottom,
        Interior,
        Exterior,
        Side
    }
}
