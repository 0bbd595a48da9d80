/*
 * Pairs a ridge block's connection with its settings; the settings start populated, so they can be
 * read before any are assigned.
 */
using GarvoLio.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using Autodesk.Revit.DB;

namespace GarvoLio.Revit.FramingExtensions4D.Classes.Framing.Update.Ridges
{
    public class RidgeBlock
    {
        public RidgeBlockSettings BlockSettings { get; set; } = new RidgeBlockSettings();
        public RidgeBlock()
        {

        }
        /// <summary>
        /// Stays null until assigned; no default connection is created.
        /// </summary>
        public CustomConnectionBase Block { get; set; }
    }
}
