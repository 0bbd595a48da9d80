/*
 * Checks TreeNodesInfoVM, which builds the framing tool's tree nodes for each host type, material
 * and configuration kind. Each node has a display name, icon path, preview image name and
 * visibility. These sets are also applied to live tab collections, and tab and preview names are
 * derived from stud types. Part of the result depends on the static GLOBAL_STATE.TOOL_MATERIAL and
 * GLOBAL_SETTINGS.OPEN_ALL_TREE, which some tests change. GlobalStateTest.Dispose puts wall frame,
 * wood and a closed tree back after each test. Expected icon paths are the Tree pack URI prefix
 * plus a subfolder per host or configuration.
 */
using System;
using System.Linq;
using Autodesk.Revit.DB.Structure;
using GarvoLio.Revit.FramingExtensions4D;
using GarvoLio.Revit.FramingExtensions4D.Classes.DataClasses;
using GarvoLio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using GarvoLio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using GarvoLio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using GarvoLio.Revit.FramingExtensions4D.Forms;
using GarvoLio.Revit.FramingExtensions4D.Forms.RP;
using GarvoLio.Wpf.Extensions.ObservableCollections;
using Xunit;

namespace GarvoLio.Tests
{
    /// <summary>
    /// Puts the framing tool's global state back after each test.
    /// </summary>
    public abstract class GlobalStateTest : IDisposable
    {
        /// <summary>
        /// xUnit builds a new test class instance for each test and disposes it afterwards, so this
        /// reset runs after every test in derived classes.
        /// </summary>
        public void Dispose()
        {
            // These are the defaults that the expectations in every test start from.
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.WallFrame;
            GLOBAL_STATE.TOOL_MATERIAL = StructuralMaterialType.Wood;
            GLOBAL_SETTINGS.OPEN_ALL_TREE = false;
        }
    }

    public class TreeNodesInfoTests : GlobalStateTest
    {
        /// <summary>
        /// The pack URI prefix of the tree icons. Host- or configuration-specific icons sit in
        /// subfolders such as FloorFrame, RoofFrame, Log, Nail and Roof_Flooring.
        /// </summary>
        private const string Tree = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\";

        [Fact]
        public void HostsGetTheirOwnNodeSets()
        {
            // A wall set keeps door framing visible and shows the Bridging preview for the second
            // nogging.
            var wall = new TreeNodesInfoVM(FrameHostType.WallFrame);
            Assert.Equal(("Wall Framing", "F Connection", "Bridging"), (wall.WallFraming.DisplayName, wall.FConnection.DisplayName, wall.Nogging2.PreviewResourceImage));
            Assert.True(wall.DoorFraming.IsVisible);

            // Floor nodes use FloorFrame icons and preview names prefixed with Floor. They hide
            // door framing and L connections.
            var floor = new TreeNodesInfoVM(FrameHostType.FloorFrame);
            Assert.Equal(FrameHostType.FloorFrame, floor.Ft);
            Assert.Equal(Tree + "FloorFrame\\Common_Settings.png", floor.CommonSettings.ResourceImage);
            Assert.Equal(("FloorWallFrame", "FloorOpeningFrame", "Ridge Beam"), (floor.CommonSettings.PreviewResourceImage, floor.WallFraming.PreviewResourceImage, floor.Ridge.DisplayName));
            Assert.False(floor.DoorFraming.IsVisible || floor.LConnection.IsVisible);
            Assert.Equal(Tree + "FloorFrame\\ContinuousNoging.png", floor.Nogging2.ResourceImage);

            // The global host type is switched to match the roof set being built. Dispose restores
            // it.
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.RoofFrame;
            var roof = new TreeNodesInfoVM(FrameHostType.RoofFrame, StructuralMaterialType.Steel);
            Assert.Equal(("Roof Framing", "RoofWallFrame", "Bridging"), (roof.WallFraming.DisplayName, roof.CommonSettings.PreviewResourceImage, roof.Nogging.PreviewResourceImage));
            Assert.Equal(Tree + "RoofFrame\\Noging.png", roof.Nogging.ResourceImage);

            // A steel wall takes Bridging.png straight under the tree folder instead of a host
            // subfolder.
            var steelWall = new TreeNodesInfoVM(FrameHostType.WallFrame, StructuralMaterialType.Steel);
            Assert.Equal(Tree + "Bridging.png", steelWall.Nogging.ResourceImage);
        }

        [Fact]
        public void ConfigurationKindsGetTheirOwnNodeSets()
        {
            // The log set reports WallFrame even when asked for a floor. It hides brace and ridge
            // and keeps the L connection.
            var log = TreeNodesInfoVM.GetLogInfo(FrameHostType.FloorFrame);
            Assert.Equal((ConfigurationType.WoodLog, FrameHostType.WallFrame, "Wood Log"), (log.Ct, log.Ft, log.Nogging.DisplayName));
            Assert.False(log.Brace.IsVisible || log.Ridge.IsVisible);
            Assert.True(log.LConnection.IsVisible);

            var nailer = TreeNodesInfoVM.GetNailerInfo(FrameHostType.WallFrame, ConfigurationType.Wood);
            Assert.Equal(Tree + "Nail\\Bracing.png", nailer.Brace.ResourceImage);
            Assert.True(nailer.TConnection.IsVisible && nailer.Nogging.IsVisible);

            // On a roof, siding renames the nogging nodes to transverse and longitudinal flooring.
            // With wood as the material, it keeps brace, ridge and cut openings visible.
            var siding = TreeNodesInfoVM.GetSidingInfo(FrameHostType.RoofFrame);
            Assert.Equal((ConfigurationType.Siding, "Transverse Flooring", "Longitudinal Flooring"), (siding.Ct, siding.Nogging.DisplayName, siding.VerticalNogging.DisplayName));
            Assert.Equal(Tree + "Roof_Flooring\\Common_Settings.png", siding.CommonSettings.ResourceImage);
            Assert.True(siding.Brace.IsVisible && siding.Ridge.IsVisible && siding.CutOpenings.IsVisible);
            // On a wall, the vertical nogging of siding is called Vertical Siding instead.
            Assert.Equal("Vertical Siding", TreeNodesInfoVM.GetSidingInfo(FrameHostType.WallFrame).VerticalNogging.DisplayName);

            var vertical = TreeNodesInfoVM.GetVerticalSidingInfo(FrameHostType.WallFrame);
            Assert.Equal((ConfigurationType.VerticalSiding, "VerticalSidingWallFrame"), (vertical.Ct, vertical.CommonSettings.PreviewResourceImage));

            // Battens on a floor rename nogging to Batten, reuse the floor continuous-nogging icon
            // and hide the second nogging. On walls, the nogging becomes Horizontal Nailer.
            var batten = TreeNodesInfoVM.GetBattenInfo(FrameHostType.FloorFrame);
            Assert.Equal((ConfigurationType.Batting, "Batten", "Vertical Nogging"), (batten.Ct, batten.Nogging.DisplayName, batten.VerticalNogging.DisplayName));
            Assert.Equal(Tree + "FloorFrame\\ContinuousNoging.png", batten.VerticalNogging.ResourceImage);
            Assert.False(batten.Nogging2.IsVisible);
            Assert.Equal("Horizontal Nailer", TreeNodesInfoVM.GetBattenInfo(FrameHostType.WallFrame).Nogging.DisplayName);
        }

        [Fact]
        public void ConcreteToolHidesRidgeBraceAndNoggingUnlessTheWholeTreeIsOpen()
        {
            // With concrete as the tool material, siding hides ridge, brace and nogging, and the
            // nailer hides nogging.
            GLOBAL_STATE.TOOL_MATERIAL = StructuralMaterialType.Concrete;
            var siding = TreeNodesInfoVM.GetSidingInfo(FrameHostType.FloorFrame);
            Assert.False(siding.Ridge.IsVisible || siding.Brace.IsVisible || siding.Nogging.IsVisible);
            Assert.False(TreeNodesInfoVM.GetNailerInfo(FrameHostType.WallFrame, ConfigurationType.Wood).Nogging.IsVisible);

            // Opening the whole tree overrides that. The set is built again after the flag changes
            // and shows all three nodes.
            GLOBAL_SETTINGS.OPEN_ALL_TREE = true;
            siding = TreeNodesInfoVM.GetSidingInfo(FrameHostType.FloorFrame);
            Assert.True(siding.Ridge.IsVisible && siding.Brace.IsVisible && siding.Nogging.IsVisible);
        }

        /// <summary>
        /// Builds a tab with the given TAG and its entries. The placeholder name "old" reveals
        /// whether SetTo renamed the tab.
        /// </summary>
        private static NameIRuleParameterProviderExtended Tab(string tag, params IRuleParameterExtendedProvider[] entries)
        {
            var tab = new NameIRuleParameterProviderExtended { TAG = tag, Name = "old" };
            foreach (var entry in entries)
                tab.RuleParamProvider.Add(entry);
            return tab;
        }

        [Fact]
        public void LiveTreeTakesCaptionsIconsAndVisibilityByTag()
        {
            var log = TreeNodesInfoVM.GetLogInfo(FrameHostType.WallFrame);
            var tabs = new ObservableCollectionEx<NameIRuleParameterProviderExtended>
            {
                Tab("CommonSettings"), Tab("Bridging"), Tab("VerHoleElements"), Tab("Unknown")
            };

            // SetTo matches tabs to nodes by TAG and copies caption, icon and visibility.
            log.SetTo(tabs);

            Assert.Equal(("Common Settings", Tree + "Log\\Common_Settings.png"), (tabs[0].Name, tabs[0].ImageResourceName));
            // The Bridging tag takes the log set's nogging caption, Wood Log.
            Assert.Equal("Wood Log", tabs[1].Name);
            // Vertical service holes get a caption but are hidden in the log set.
            Assert.Equal(("Vertical Service Holes", false), (tabs[2].Name, tabs[2].IsVisible));
            // A TAG with no matching node keeps its old name and stays visible.
            Assert.Equal(("old", true), (tabs[3].Name, tabs[3].IsVisible));

            // With the whole tree open, applying the siding set leaves the holes tab visible.
            GLOBAL_SETTINGS.OPEN_ALL_TREE = true;
            tabs[2].IsVisible = true;
            TreeNodesInfoVM.GetSidingInfo(FrameHostType.WallFrame).SetTo(tabs);
            Assert.True(tabs[2].IsVisible);
            // A null collection is accepted; the test passes only if this does not throw.
            log.SetTo((ObservableCollectionEx<NameIRuleParameterProviderExtended>)null);
        }

        [Fact]
        public void TabNamesComeFromStudTypes()
        {
            // Index 3 becomes Nogging IV, a Roman numeral of index plus one. Index 0 gets no
            // suffix.
            var nogging = new NoggingInfoVM { StudsType = StudType.NoggingStud, Index = 3 };
            var first = new NoggingInfoVM { StudsType = StudType.NoggingStud, Index = 0 };
            // A nogging block at index 1 gets an Arabic suffix instead, giving Nogging 2.
            var block = new NoggingBlockVm { StudsType = StudType.NoggingStud, Index = 1 };
            // With an INVALID stud type, the group name becomes the display name.
            var invalid = new NoggingBlockVm { StudsType = StudType.INVALID, GroupName = "Group" };
            // The custom TAGs here and on the double tab keep the display name they were given.
            var custom = new NoggingInfoVM { TAG = "CustomDisplayName", StudsType = StudType.KingStud, DisplayName = "Mine" };
            var nested = new NoggingInfoVM { StudsType = StudType.KingStud, Index = 1 };
            var doubleTab = new DoubleTabOpeningRuleParameterProviderBase { TAG = "CustomHeaderSill", StudsType = StudType.HeaderStud, DisplayName = "Kept" };
            // Providers nested in a rule parameter's value collection are renamed too, giving King
            // Stud II for index 1. Null entries are skipped.
            doubleTab.RuleParameters.Add(new RuleParameterExtended { ValueObject = new ObservableCollectionEx<IRuleParameterExtendedProvider> { nested, null } });
            // Entries under the DetailsOnStud tab keep their names, and the null tab in the list
            // is skipped.
            var excluded = new NoggingInfoVM { StudsType = StudType.SillStud, DisplayName = "Excluded" };
            var tabs = new ObservableCollectionEx<NameIRuleParameterProviderExtended>
            {
                Tab("Nogging", nogging, first, block, invalid, custom, doubleTab), Tab("DetailsOnStud", excluded), null
            };

            new TreeNodesInfoVM().SetTabNames(tabs, StructuralMaterialType.Wood);

            Assert.Equal(new[] { "Nogging IV", "Nogging", "Nogging 2", "Group", "Mine", "Kept", "King Stud II", "Excluded" },
                new IRuleParameterExtendedProvider[] { nogging, first, block, invalid, custom, doubleTab, nested, excluded }.Select(p => p.DisplayName));
        }

        [Fact]
        public void PreviewNamesTakeTheConfigurationPrefix()
        {
            // Batten previews take the Batten prefix. King studs in door framing get a suffix,
            // while a bottom trimmer falls back to the generic opening frame.
            var batten = TreeNodesInfoVM.GetBattenInfo(FrameHostType.WallFrame);
            Assert.Equal("BattenDoorFraming_King_Studs", batten.GetPreviewImage("DoorFraming", StudType.KingStud));
            Assert.Equal("BattenOpeningFrame", batten.GetPreviewImage("DoorFraming", StudType.BottomTrimmerStud));

            var wall = new TreeNodesInfoVM(FrameHostType.WallFrame);
            // OpeningFraming maps to window framing. Sill and top support header studs add _Sill
            // and _Header.
            Assert.Equal("WindowFraming_Sill", wall.GetPreviewImage("OpeningFraming", StudType.SillStud));
            Assert.Equal("WindowFraming_Header", wall.GetPreviewImage("WindowFraming", StudType.TopSupportHeaderStud));
            // The given name is kept for a bottom stud, and an INVALID stud gives OpeningFrame.
            Assert.Equal("WallFraming_Bottom_Plate_Cut", wall.GetPreviewImage("Bottom_Plate_Cut", StudType.BottomStud));
            Assert.Equal("OpeningFrame", wall.GetPreviewImage("WallFraming", StudType.INVALID));
            // In floor window framing, a nogging stud gets no suffix, while a top stud in wall
            // framing gets _Top_Plate.
            Assert.Equal("FloorWindowFraming", TreeNodesInfoVM.GetFloorInfo().GetPreviewImage("WindowFraming", StudType.NoggingStud));

            Assert.Equal("FloorWallFraming_Top_Plate", TreeNodesInfoVM.GetFloorInfo().GetPreviewImage("WallFraming", StudType.TopStud));
            // Siding on walls uses the Log prefix. For a vertical stud, vertical siding ignores
            // the passed name.
            Assert.Equal("LogNogging", TreeNodesInfoVM.GetSidingInfo(FrameHostType.WallFrame).GetPreviewImage("Nogging", StudType.NoggingStud));
            Assert.Equal("VerticalSidingWallFraming_Vertical_Stud", TreeNodesInfoVM.GetVerticalSidingInfo(FrameHostType.WallFrame).GetPreviewImage("x", StudType.VerticalStud));
        }
    }
}
