/*
 * Pairs a Revit Dimension with an IndependentTag so the two can be passed around as one value.
 */
using Autodesk.Revit.DB;

namespace GarvoLio.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
	public class DimensionAndTag
	{
		public Dimension Dimension { get; set; }
		public IndependentTag Tag { get; set; }

		/// <summary>
		/// Stores both references as given, without checking either for null.
		/// </summary>
		public DimensionAndTag(Dimension dimension, IndependentTag tag)
		{
			Dimension = dimension;
			Tag = tag;
		}
	}
}
