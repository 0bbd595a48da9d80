/*
 * Checks helpers that run on the Revit object model and in forms, using Document, View and
 * FamilySymbol objects built directly in memory. The areas are element lookup by class,
 * group-field and caption translation, sort-mark parameter entries and their Uid checks, the
 * family formula helpers, failure handling on transactions, and the ToString and constructor
 * output of small records. Only the translation test changes shared state, Localization.Language,
 * and it puts English back in a finally block.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ac.Mui;
using Autodesk.Revit.DB;
using GarvoLio.BimCore.Enums;
using GarvoLio.BimCore.Services.ElementProviders;
using GarvoLio.Revit.Extentions.Calculate.Heating;
using GarvoLio.Revit.Extentions.Common.Controls;
using GarvoLio.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;
using GarvoLio.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using GarvoLio.Revit.Extentions.Forms;
using GarvoLio.Revit.Extentions.Utilities;
using GarvoLio.SmartBrowser.Mui;
using Xunit;
using View = Autodesk.Revit.DB.View;
using static GarvoLio.Revit.Extentions.Utilities.FamilyFormulaCalcUtilities;

namespace GarvoLio.Tests
{
    public class RevitExtentionsTests
    {
        /// <summary>
        /// Serves only as an object whose identity Assert.Same compares with what the transaction's
        /// failure options hold.
        /// </summary>
        private class DiscardWarnings : IFailuresPreprocessor { }

        [Fact]
        public void ProviderGivesTheElementsOfItsClass()
        {
            // The document holds one View and one FamilySymbol. A second View lives in another
            // Document, so the single expected element shows that the provider filters both by
            // class and by document.
            var doc = new Document();
            var view = new View(doc);
            new FamilySymbol(doc);
            var other = new View(new Document());

            Assert.Equal(new Element[] { view }, new ElementsProviderOfType(typeof(View)).Provide(doc));
        }

        [Fact]
        public void GroupFieldsAreTranslatedOutsideEnglish()
        {
            // While English is the active language, the group field passes through unchanged.
            Assert.Equal("Other", ListViewFieldsTranslation.TranslateGroupField("Other"));
            try
            {
                // In German, known fields come back as the string table gives them, including the
                // trailing period on the Graphics caption.
                Localization.Language = "de";
                Assert.Equal("Sonstige", ListViewFieldsTranslation.TranslateGroupField("Other"));
                Assert.Equal("Graphics.", ListViewFieldsTranslation.TranslateGroupField("Graphics"));
                // The lower-case key finds no entry and is returned as given, so the lookup is
                // case-sensitive.
                Assert.Equal("graphics", ListViewFieldsTranslation.TranslateGroupField("graphics"));
            }
            finally
            {
                // This runs even when an assertion above fails, so German never leaks into other
                // tests.
                Localization.Language = "en";
            }

            // The two items are built with currentIndex 0 and 1 in that order.
            var items = new List<ListViewFieldsOrderListClass>
            {
                new ListViewFieldsOrderListClass(null, 0, 2, true), new ListViewFieldsOrderListClass(null, 1, 0, false)
            };
            items.Sort(new ListViewItemSorterForDefaultIndexes());
            // The expected 1,0 means the comparer moves the item built second ahead of the first.
            Assert.Equal(new[] { 1, 0 }, items.Select(i => i.currentIndex));
        }

        [Fact]
        public void SmartBrowserTextsComeFromTheStringTables()
        {
            // SmartBrowserMui.GetString returns the supplied fallback for this key, yet
            // SetControlsText below turns the same key into a caption. The two do not resolve the
            // key alike.
            Assert.Equal("fallback", SmartBrowserMui.GetString("captionTestForm", "fallback"));
            Assert.Equal("Stud width", Localization.GetString("captionTestLabel"));

            using (var form = new Form { Text = "captionTestForm" })
            {
                var panel = new Panel();
                panel.Controls.Add(new Label { Text = "captionTestLabel" });
                panel.Controls.Add(new Label { Text = "plain text" });
                form.Controls.Add(panel);

                // Reaches the label nested inside the panel. Texts that are keys are replaced, and
                // other texts such as "plain text" are left as they are.
                SmartBrowserMui.SetControlsText(form);

                Assert.Equal("Framing settings", form.Text);
                Assert.Equal(new[] { "Stud width", "plain text" }, panel.Controls.Cast<Control>().Select(c => c.Text));
            }
        }

        [Fact]
        public void SortMarkEntriesAreBuiltAndRecognised()
        {
            var byConfig = AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo();
            // Each constructed entry carries a Uid that its matching Is... extension recognises.
            Assert.True(byConfig.Uid.IsByConfigParam());
            Assert.Equal("<Select Predefined Configuration with Parameter>", byConfig.Name);

            var shared = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParameterInfo();
            Assert.True(shared.Virtual);
            Assert.True(shared.Uid.IsCreateSharedParamGuid());
            // The shared-parameter entry and the shared-parameter info are built by different
            // methods but carry the same name.
            Assert.Equal(AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParamInfo().Name, shared.Name);

            var number = AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData();
            Assert.True(number.Uid.IsCalculatedSortMarkParamGuid());
            // The sort-mark number entry is an internal, read-only integer parameter.
            Assert.Equal((ParameterSource.Internal, StorageType.Integer, true), (number.Source, number.ParamStorageType, number.IsReadOnly));
            // Lower-casing the Uid breaks the match. The Uid therefore has upper-case letters, and
            // the check is case-sensitive.
            Assert.False(number.Uid.ToLowerInvariant().IsCalculatedSortMarkParamGuid());
            Assert.False(number.Uid.IsByConfigParam());
        }

        [Fact]
        public void FamilyFormulaHelpersMirrorTheFormulaFunctions()
        {
            // _if returns one of its branches unchanged for any value type. _or, _and and _not act
            // as the plain boolean operators.
            Assert.Equal("yes", _if(true, "yes", "no"));
            Assert.Equal(2.5, _if(false, 1.0, 2.5));
            Assert.True(_or(false, true));
            Assert.False(_and(true, false));
            Assert.True(_not(false));
        }

        [Fact]
        public void FailureHandlingIsSetOnTheTransaction()
        {
            var preprocessor = new DiscardWarnings();
            var transaction = new Transaction(new Document(), "t");
            // Both overloads, the ref one and the by-value one, must leave the same preprocessor
            // and ClearAfterRollback set to true on the transaction's options.
            FailureHandlingUtilities.SetFailureHandling(ref transaction, preprocessor);
            var second = new Transaction(new Document(), "t");
            FailureHandlingUtilities.SetFailureHandling(second, preprocessor);

            foreach (var options in new[] { transaction.GetFailureHandlingOptions(), second.GetFailureHandlingOptions() })
            {
                Assert.Same(preprocessor, options.GetFailuresPreprocessor());
                Assert.True(options.GetClearAfterRollback());
            }
        }

        [Fact]
        public void ElementRecordsDescribeThemselves()
        {
            var doc = new Document();
            new View(doc);
            // The View is created first in the same document. The expected symbolId=2 depends on
            // that order.
            var symbol = new FamilySymbol(doc);
            Assert.Equal("symbolId=2;Power=1200;Length=2", new RadiatorSymbolInfo(symbol, 1200, 2).ToString());
            // ToString writes every field and leaves unset ones empty. CalculatedSortMarkId
            // appears under the label "Calculated Index".
            Assert.Equal("CurrentMark : A1, New Mark : , Sort Mark Id : , Last Sort Mark Id : , Calculated Index : 3, Last Calculated Index : ",
                new SortMarkViewItem { CurrentMark = "A1", CalculatedSortMarkId = "3" }.ToString());

            // The arguments are category 1, type 2 and a null family, which stays null in
            // FamilyId.
            var tag = new TreeNodeTagInfo(new ElementId(1), new ElementId(2), null);
            Assert.Equal((1, null, 2), (tag.CategoryId.IntegerValue, tag.FamilyId, tag.TypeId.IntegerValue));
            // With a null third argument, FacingOrientation stays null and Rotation is 0.
            var selected = new SelectedElementsInfo(symbol.Id, XYZ.Zero, null);
            Assert.Equal((null, 0.0), (selected.FacingOrientation, selected.Rotation));
        }
    }
}
