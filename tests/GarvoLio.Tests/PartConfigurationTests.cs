/*
 * Checks the part-configuration tabs and the workshop helpers. Tabs are found by reflection over
 * the FramingExtensions4D assembly, and their picture paths are checked against the shared
 * GLOBAL_STATE host type and tool material, which the picture test changes. WorkshopTests checks
 * view naming against the View stub's unique-name rule and the static error log, and checks the
 * default batch numbering factory.
 */
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using GarvoLio.CommonControls.UI.TreeConfiguration.Classes;
using GarvoLio.Revit.FramingExtensions4D;
using GarvoLio.Revit.FramingExtensions4D.Classes.WorkShop;
using GarvoLio.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;
using GarvoLio.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using GarvoLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using GarvoLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using GarvoLio.Revit.FramingExtensions4D.SortMark.BuisnessLogic.BatchNumbering;
using GarvoLio.Wpf.Extensions.EventsHandlers.WeakAction;
using GarvoLio.WorkshopDrawings.Assembly.Log;
using Xunit;

namespace GarvoLio.Tests
{
    public class PartConfigurationTests : GlobalStateTest
    {
        /// <summary>
        /// Pack URI prefix of the part-configuration resources; every picture path asserted below
        /// starts with it.
        /// </summary>
        private const string Resources = @"pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\";

        private static System.Type[] LoadableTypes()
        {
            // When some types fail to load, GetTypes throws, and the types that did load are taken
            // from the exception.
            try { return typeof(MouseMoveChangeImageTabBase).Assembly.GetTypes(); }
            catch (System.Reflection.ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); }
        }

        /// <summary>
        /// Collects every subclass of MouseMoveChangeImageTabBase that has a public parameterless
        /// constructor, plus the two sheathing nailing tabs that take arguments; for the exterior
        /// tab, the caption key gives the display name "Outer Sheathing" and the last argument
        /// gives the group box name.
        /// </summary>
        private static MouseMoveChangeImageTabBase[] AllTabs() =>
            LoadableTypes()
                .Where(t => t.IsSubclassOf(typeof(MouseMoveChangeImageTabBase)) && t.GetConstructor(System.Type.EmptyTypes) != null)
                .Select(t => (MouseMoveChangeImageTabBase)System.Activator.CreateInstance(t))
                .Concat(new MouseMoveChangeImageTabBase[]
                {
                    new ExteriorSheatingNailingTab("globalCaptionOuterSheating", "", "x", "Exterior"),
                    new InteriorSheatingNailingTab("x", "Interior", "globalCaptionInnerSheating", "")
                }).ToArray();

        [Fact]
        public void EveryTabShowsItsCaptionAndDefaultPictures()
        {
            var tabs = AllTabs();

            // This count changes whenever a tab class is added or removed, or loses its
            // parameterless constructor.
            Assert.Equal(28, tabs.Length);
            foreach (var tab in tabs)
            {
                Assert.False(string.IsNullOrWhiteSpace(tab.TAG));
                Assert.False(string.IsNullOrWhiteSpace(tab.DisplayName), tab.GetType().Name);
                Assert.StartsWith(Resources + @"Images\Tabs\", tab.BaseImagePath);
                // Default pictures are the base path and name followed by _2D.png for the inner
                // image and _3D.png for the outer one.
                Assert.Equal(tab.BaseImagePath + tab.BaseImageName + "_2D.png", tab.TabInnerImage);
                Assert.Equal(tab.BaseImagePath + tab.BaseImageName + "_3D.png", tab.TabOutterImage);
            }
            var exterior = tabs.OfType<ExteriorSheatingNailingTab>().Single();
            Assert.Equal(("Outer Sheathing", "Exterior"), (exterior.DisplayName, exterior.GroupBoxDisplayName));
        }

        [Fact]
        public void PictureFoldersFollowTheHostAndTheSteelTool()
        {
            var nonSheathing = new MouseMoveChangeImageTabBase { BaseImagePath = Resources + @"NonSheathingParts\Images\Tabs\", BaseImageName = "Part" };
            string Inner(MouseMoveChangeImageTabBase tab) { tab.SetDefaultImages(); return tab.TabInnerImage; }

            // The picture folder follows the global state and is recomputed by SetDefaultImages or
            // by a new tab: Images in the starting state, ImagesM for steel, ImagesFloorMetal for
            // a steel floor and ImagesFloorWood for a wooden roof; under NonSheathingParts only
            // the folder after it changes.
            Assert.Equal(Resources + @"NonSheathingParts\Images\Tabs\Part_2D.png", Inner(nonSheathing));
            GLOBAL_STATE.TOOL_MATERIAL = StructuralMaterialType.Steel;
            Assert.Equal(Resources + @"ImagesM\Tabs\CNC\CNC_Nailing_Tab1_2D.png", new CncNailingTab().TabInnerImage);
            Assert.Equal(Resources + @"NonSheathingParts\ImagesM\Tabs\Part_2D.png", Inner(nonSheathing));

            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.FloorFrame;
            Assert.Equal(Resources + @"ImagesFloorMetal\Tabs\CNC\CNC_Nailing_Tab1_3D.png", new CncNailingTab().TabOutterImage);
            Assert.Equal(Resources + @"NonSheathingParts\ImagesFloorMetal\Tabs\Part_2D.png", Inner(nonSheathing));

            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.RoofFrame;
            GLOBAL_STATE.TOOL_MATERIAL = StructuralMaterialType.Wood;
            Assert.Equal(Resources + @"ImagesFloorWood\Tabs\CNC\CNC_Nailing_Tab1_2D.png", new CncNailingTab().TabInnerImage);
            Assert.Equal(Resources + @"NonSheathingParts\ImagesFloorWood\Tabs\Part_2D.png", Inner(nonSheathing));
        }

        [Fact]
        public void HoveringAGroupShowsItsPicturesUntilLeft()
        {
            var tab = new SheatingDimensionsTabProvider();
            string path = tab.BaseImagePath + tab.BaseImageName;

            tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImage = "Offset" });
            // A caption with DisplayImage swaps the inner picture to _2D_<DisplayImage>.png and
            // keeps the default outer one; a caption with only DisplayImageSecondary swaps the
            // outer picture to _3D_<DisplayImageSecondary>.png and resets the inner one; any other
            // parameter changes nothing.
            Assert.Equal((path + "_2D_Offset.png", path + "_3D.png"), (tab.TabInnerImage, tab.TabOutterImage));
            tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImageSecondary = "Edge" });
            Assert.Equal((path + "_2D.png", path + "_3D_Edge.png"), (tab.TabInnerImage, tab.TabOutterImage));
            tab.MouseEnterCommand.Execute("not a caption");
            Assert.Equal(path + "_3D_Edge.png", tab.TabOutterImage);

            tab.MouseLeaveCommand.Execute(null);
            // Leaving restores both defaults, and the command property returns the same instance
            // each time.
            Assert.Equal((path + "_2D.png", path + "_3D.png"), (tab.TabInnerImage, tab.TabOutterImage));
            Assert.Same(tab.MouseEnterCommand, tab.MouseEnterCommand);
        }

        [Fact]
        public void BuilderMakesAddRemoveTabs()
        {
            var add = new WeakAction<TreeViewTabProviderWithAddRemove>(t => { });
            var data = new object();
            var builder = AddRemoveConfigurationTabBuilder.InitNew().SetTagName("Nailing").SetDisplayName("Nailing 2").SetAddTabAction(add).SetDataContext(data);

            // Build makes a tab with the builder's settings, the outer picture hidden, no group
            // box name and the CNC siding nailing picture as its default inner image.
            var tab = builder.Build();

            Assert.Equal(("Nailing", "Nailing 2", false, null), (tab.TAG, tab.DisplayName, tab.TabOutterImageVisible, tab.GroupBoxDisplayName));
            Assert.EndsWith(@"Images\Tabs\CNC\SidingNailing_Tab_2D.png", tab.TabInnerImage);
            Assert.Same(add, tab.AddTabAction);
            Assert.Null(tab.RemoveTabAction);
            Assert.Same(data, tab.Data);
            // Each Build gives a new tab, and settings made on the builder stay for later builds.
            Assert.NotSame(tab, builder.SetTabInnerImage("other.png").Build());
            Assert.Equal("other.png", builder.Build().TabInnerImage);

            // TreeWindowTab takes the display name first and the tag second.
            var plain = new TreeWindowTab("Common", "CommonSettings");
            Assert.Equal(("CommonSettings", "Common"), (plain.TAG, plain.DisplayName));
        }
    }

    public class WorkshopTests
    {
        [Fact]
        public void AssemblyViewsAreNamedWithNumberedRetries()
        {
            var doc = new Document();
            // Takes the name "Section", so later attempts collide with the View stub's unique-name
            // check.
            new View(doc) { Name = "Section" };
            var view = new View(doc);
            var config = new ViewConfigItem();
            // Items is static and shared, so it is cleared before this test's entries are counted.
            AssemblyErrorLoger.Items.Clear();

            // Without retry, a clash returns false, leaves the name empty and logs one error
            // holding the view and the name that was tried.
            Assert.False(config.SetViewName(view, "Section", "", false));
            Assert.Equal("", view.Name);
            Assert.Equal((ReportItemType.Error, view, "Could not name the assembly view \"Section\"."), AssemblyErrorLoger.Items.Single());

            // With retry the view gets "Section 1", yet the call still returns false; with the
            // fifth argument false, nothing more is logged.
            Assert.False(config.SetViewName(view, "Section", "", true, false));
            Assert.Equal("Section 1", view.Name);
            Assert.Single(AssemblyErrorLoger.Items);

            // The prefix goes in front of the name; a null view counts as success and logs
            // nothing, and a view whose Name throws gives false.
            Assert.True(config.SetViewName(view, "Plan 2", "A-", true));
            Assert.Equal("A-Plan 2", view.Name);
            Assert.True(config.SetViewName(null, "Plan"));
            Assert.Single(AssemblyErrorLoger.Items);
            Assert.False(config.SetViewName(new DeletedView(doc), "Plan"));
        }

        /// <summary>
        /// A view whose name cannot be read and which ignores any name that is set.
        /// </summary>
        private class DeletedView : View
        {
            public DeletedView(Document document) : base(document) { }
            public override string Name { get => throw new System.InvalidOperationException("The view was deleted."); set { } }
        }

        [Fact]
        public void DefaultBatchNumberingIsOnePredefinedConfiguration()
        {
            var factory = new DefaultBatchNumberingConfigFactory();

            // The factory returns exactly one predefined configuration with a fixed name and GUID,
            // and a new object on each call.
            var config = factory.Construct().Single();

            Assert.Equal(("Default Configuration", "27A687BC-B53A-4C46-90A1-1F8E62C91077", true), (config.ConfigurationName, config.GUID, config.IsPedefinedConfig));
            Assert.NotSame(config, factory.Construct().Single());
        }
    }
}
