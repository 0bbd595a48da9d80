using System.Collections.Generic;

using Autodesk.Revit.DB;

using GarvoLio.Geometry.Extensions;
using GarvoLio.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;

namespace GarvoLio.Revit.FramingDimensioning.BusinessLogic.Measure
{
    /// <summary>
    /// This class is base class from which measures are inherited.
    /// </summary>
    public class MeasurementBase
    {
        /// <summary>
        /// This is direction vector in which dimension for sloped str framing has to be measured.
        /// </summary>
        public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }

        /// <summary>
        /// This property represents direction vector perpedicular to RealMeasurementDirectionInSlopedStrFraming 
        /// in which measurement has to flipped.
        /// </summary>
        public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }

        /// <summary>
        /// This property represents whether dimension has to be flipped
        /// </summary>
        public bool FlipDimension { get; set; }

        /// <summary>
        /// This property represents the measurement line.
        /// </summary>
        public virtual Line MeasureLine { get; set; }

        /// <summary>
        /// This property represents array of reference on which dimension has to be visualized.
        /// </summary>
        public virtual ReferenceArray References { get; set; }

        /// <summary>
        /// This property represents list of duplicate references present in the list.
        /// </summary>
        public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }

        /// <summary>
        /// This property represents the direction of the measurement.
        /// </summary>
        public virtual XYZ Direction { get; set; }

        /// <summary>
        /// This property represents category of dimension i.e. sloped, pitch etc.
        /// </summary>
        public MeasurementCategory MeasurementCategoryType { get; set; }

        /// <summary>
        /// This property represents the measurement tag.
        /// </summary>
        public string Tag { get; set; }

        /// <summary>
        /// This is default constructor
        /// </summary>
        public MeasurementBase()
        {
            // References, DuplicateReferences and Direction are virtual, so a subclass override of
            // their setters runs here, before the subclass constructor body has run.
            Initialize();
        }

        /// <summary>
        /// This method initializes parameters to default values.
        /// </summary>
        private void Initialize()
        {
            // Collections start empty rather than null so callers can add references straight
            // away; MeasureLine, Tag and the sloped-framing vectors stay null until assigned.
            References = new ReferenceArray();
            DuplicateReferences = new Dictionary<string, Reference>();
            // The zero vector has no length, so it marks a direction that has not been set yet.
            Direction = XYZ.Zero;
        }

        /// <summary>
        /// This is helper method to move measurement line.
        /// </summary>
        /// <param name="point">Point to which it has to be moved.</param>
        public virtual void MoveTo(XYZ point)
        {
            // The returned line replaces MeasureLine, which the constructor never sets.
            MeasureLine = MeasureLine.MoveTo(point);
        }

        /// <summary>
        /// This method checks if measurementCategory is Sloped
        /// </summary>
        /// <returns>true if condition is true else false</returns>
        public bool IsSlopedStrFraming()
        {
            // Only the Sloped category counts; every other category, such as pitch, returns false.
            return MeasurementCategoryType == MeasurementCategory.Sloped;
        }
    }
}
