/*
 * Defines roof beam kinds as bit flags, so one value can combine several kinds.
 */
using System;

namespace GarvoLio.ElementUtils
{
    /// <summary>
    /// Each member is a distinct power of two, so Hip | Valley gives 6 and HasFlag can test each
    /// kind.
    /// </summary>
    [Flags]
    public enum RoofBeamType
    {
        Undefined = 0,
        Rafter = 1,
        Hip = 2,
        Valley = 4,
        Ridge = 8,
        Trimer = 16,
        Girder = 32,
        Sleeper = 64
    }
}
