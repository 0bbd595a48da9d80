/*
 * Plain mutable holder pairing a ridge with its left and right profile segments, a ridge beam
 * count and a ridge block, with no logic of its own.
 */
using GarvoLio.Revit.FramingExtensions4D.Classes.DataClasses.Profile;
using GarvoLio.Revit.FramingExtensions4D.Classes.DataClasses;
using LogLevel = GarvoLio.LoggingUtility.LogLevel;

namespace GarvoLio.Revit.FramingExtensions4D.Classes.Framing.Update.Ridges
{
    public class RidgeGapInfo
    {
        public Ridge Ridge;
        /// <summary>
        /// Both side segments start as null and the beam count as zero until assigned.
        /// </summary>
        public ProfileSegment SegmentOnLeft = null;
        public ProfileSegment SegmentOnRight = null;
        public int CountOfRidgeBeams = 0;
        public RidgeBlock RidgeBlock;
    }
}
