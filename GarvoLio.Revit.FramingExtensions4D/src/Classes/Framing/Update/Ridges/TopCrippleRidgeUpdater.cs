/*
 * Forwards ridge updates to a TopCrippleRidgeUpdaterCustom that is built once, in the constructor,
 * from the framing manager, frame boxes, bottom intersection and ridge block.
 */
namespace GarvoLio.Revit.FramingExtensions4D.Classes.Framing.Update.Ridges
{
    using GarvoLio.ElementUtils;
    using GarvoLio.ElementUtils.StorageClasses;
    using GarvoLio.Revit.Extentions.RevitUnitUtils;
    using GarvoLio.Revit.FramingExtensions4D.Classes.DataClasses;
    using GarvoLio.Revit.FramingExtensions4D.Classes.DataClasses.Profile;
    using GarvoLio.Revit.FramingExtensions4D.Classes.Framing.Studs;
    using Autodesk.Revit.DB;
    using Autodesk.Revit.DB.Structure;

    public class TopCrippleRidgeUpdater
    {
        private readonly TopCrippleRidgeUpdaterCustom _ridgeUpdater;
        private WallFramingManager _frameManager;

        public TopCrippleRidgeUpdater(WallFramingManager frameManager, FrameBoxes frameBoxes, PointAndElement bottomIntersectCustom, RidgeBlock ridgeBlock)
        {
            // The stud updater gets the ridge block's Block, while the ridge updater gets the
            // whole ridge block.
            _ridgeUpdater = new TopCrippleRidgeUpdaterCustom(new StudsUpdaterCustom(frameManager, frameBoxes, ridgeBlock.Block), frameManager, bottomIntersectCustom, ridgeBlock);
        }

        public void CreateUpdate(Ridge ridge, ProfileNode profileNode)
        {
            try
            {
                // Each call runs only the vertical update for the given ridge, and any exception
                // it throws stays inside this method.
                _ridgeUpdater.UpdateVertical(ridge);
            }
            catch
            { }
        }
    }
}
