/*
 * Checks how parallel lines are grouped, how a MeasurementBase starts and moves, and how
 * MainTextNoteSettings filters a formula when it is set.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using GarvoLio.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using GarvoLio.Revit.FramingDimensioning.BusinessLogic.Measure;
using GarvoLio.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using GarvoLio.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using GarvoLio.WorkshopDrawings.TextNote.TextNoteFormula;
using Xunit;
using static GarvoLio.Tests.GeometryTests;

namespace GarvoLio.Tests
{
    public class FramingDimensioningTests
    {
        [Fact]
        public void ParallelLinesGroupByDirection()
        {
            // Lines group together when their directions are parallel in either sense, wherever
            // they lie: (1,0) with (-1,0), (0,3) with (0,-5), and (1,1) with (-1,-1); GroupBy
            // keeps the order in which each group is first seen.
            var lines = new[] { L(0, 0, 1, 0), L(5, 5, 0, 5), L(0, 0, 0, 3), L(0, 0, 1, 1), L(2, 2, 1, 1), L(0, 1, 0, -4) };

            var groups = lines.GroupBy(l => l, new ParallelLinesDirectionEqualityComparer())
                .Select(g => g.Select(l => System.Array.IndexOf(lines, l)).ToArray()).ToList();

            Assert.Equal(new[] { new[] { 0, 1 }, new[] { 2, 5 }, new[] { 3, 4 } }, groups);
        }

        [Fact]
        public void MeasurementStartsEmptyAndMovesItsLine()
        {
            var measurement = new MeasurementBase();
            Assert.NotNull(measurement.References);
            Assert.Empty(measurement.DuplicateReferences);
            Assert.True(measurement.Direction.IsAlmostEqualTo(XYZ.Zero));
            Assert.False(measurement.IsSlopedStrFraming());

            measurement.MeasureLine = L(0, 0, 2, 0);
            // MoveTo shifts the line so that its start lands on the point, keeping length and
            // direction: (0,0)-(2,0) becomes (1,3)-(3,3).
            measurement.MoveTo(new XYZ(1, 3, 0));
            Assert.True(measurement.MeasureLine.GetEndPoint(0).IsAlmostEqualTo(new XYZ(1, 3, 0)));
            Assert.True(measurement.MeasureLine.GetEndPoint(1).IsAlmostEqualTo(new XYZ(3, 3, 0)));

            measurement.MeasurementCategoryType = MeasurementCategory.Sloped;
            Assert.True(measurement.IsSlopedStrFraming());
        }

        [Fact]
        public void TextNoteFormulaIsSyncedWhenSet()
        {
            var formula = new TextNoteFormula
            {
                AvailableItems = new List<string> { "Mark", "Length" },
                SelectedItems = new List<string> { "Length", "Width", "Mark" }
            };
            var settings = new MainTextNoteSettings { Formula = formula };
            // Setting the formula drops selected items that are not available, so Width goes, and
            // keeps the selected order, Length before Mark; null is accepted as it is.
            Assert.Equal(new[] { "Length", "Mark" }, settings.Formula.SelectedItems);

            settings.Formula = null;
            Assert.Null(settings.Formula);
        }
    }
}
