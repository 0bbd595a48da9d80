namespace GarvoLio.Revit.FramingExtensions4D
{
    public enum FrameHostType
    {
        WallFrame,
        FloorFrame,
        RoofFrame,
        /// <summary>
        /// Walls are the wood host; floors and roofs are the non-wood ones.
        /// </summary>
        Wood = WallFrame
    }
}
