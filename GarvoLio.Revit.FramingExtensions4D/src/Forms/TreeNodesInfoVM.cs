/*
 * Builds the captions, icon URIs, preview image names and visibility flags for the nodes of a
 * framing settings tree, with one set per host type and configuration, and pushes them into the
 * live tree tabs. Each instance holds one TreeNodeInfoVM per tree node. The constructors and
 * static factories fill those nodes, and the siding, vertical siding and batten factories each
 * build on the result of another factory. The SetTo overload that takes a tab collection matches
 * nodes to tabs by TAG. It copies caption and icon, and visibility unless OPEN_ALL_TREE is on.
 * GetPreviewImage reads Ct and Ft and SetTabNames reads Ct, so both must be final before those
 * calls.
 */
using System;
using System.Linq;
using System.Text;

using Autodesk.Revit.DB.Structure;

using GarvoLio.Revit.FramingExtensions4D;
using GarvoLio.Revit.FramingExtensions4D.Forms.RP;

using GarvoLio.Revit.FramingExtensions4D.Classes.DataClasses;
using GarvoLio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using GarvoLio.Wpf.Extensions.ObservableCollections;
using GarvoLio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using GarvoLio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using GarvoLio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using GarvoLio.Revit.FramingExtensions4D.Classes.Utils;
using GarvoLio.Revit.FramingExtensions4D.Classes.Mark;

namespace GarvoLio.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Field initializers run for every instance, so each new instance gets its own fresh node
    /// objects and a factory can edit them without touching another set. Two instances share nodes
    /// only after SetTo(TreeNodesInfoVM) copies the references across.
    /// </summary>
    public class TreeNodesInfoVM
    {
        /// <summary>
        /// Starts as FloorFrame, but the (ft, mt) constructor and every static factory assign Ft.
        /// Only an instance made directly with the parameterless constructor keeps this starting
        /// value.
        /// </summary>
        private FrameHostType _ft = FrameHostType.FloorFrame;
        /// <summary>
        /// Has no initializer, so the parameterless constructor, and the (ft, mt) constructor for a
        /// wall host, leave it at default(ConfigurationType). GetPreviewImage then picks its prefix
        /// from that default.
        /// </summary>
        private ConfigurationType ct;

        /// <summary>
        /// GetPreviewImage reads Ft only when Ct is Wood. There, any host other than WallFrame gets
        /// the "Floor" prefix.
        /// </summary>
        public FrameHostType Ft
        {
            get => _ft;
            set
            {
                _ft = value;
            }
        }
        /// <summary>
        /// Chooses the preview prefix in GetPreviewImage and is passed to
        /// StudTypeUtilities.GetEnumName by SetTabNames. The siding, vertical siding and batten
        /// factories reassign it after their base factory returns, so the last assignment decides
        /// the prefix.
        /// </summary>
        public ConfigurationType Ct { get => ct; set => ct = value; }
        
        /// <summary>
        /// The caption is looked up again each time an instance is created. The icon is a WPF pack
        /// URI to a resource compiled into this add-in's assembly under
        /// Forms\Resources\Images\Tree. The factories mostly swap only the folder part of these
        /// paths.
        /// </summary>
        private TreeNodeInfoVM _commonSettings = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionCommonSettings"),
            "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png",
            "CommonSettings", 
            "WallFrame");
        /// <summary>
        /// Setters only replace the reference and raise no change notification from this class.
        /// SetTo(TreeNodesInfoVM) uses them to hand its node objects to another instance.
        /// </summary>
        public TreeNodeInfoVM CommonSettings
        {
            get => _commonSettings;
            set
            {
                _commonSettings = value;
            }
        }

        /// <summary>
        /// The fixed English caption here never reaches a caller, because the parameterless
        /// constructor runs on every construction path and replaces it with the host caption or the
        /// roof caption.
        /// </summary>
        private TreeNodeInfoVM _wallFraming = new TreeNodeInfoVM(
            "Wall Framing",
            "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png",
            "WallFraming",
            "OpeningFrame");
        /// <summary>
        /// Pushed to the live tab tagged "WallFraming". The factories change its icon and, for
        /// floor and roof, prefix its preview name.
        /// </summary>
        public TreeNodeInfoVM WallFraming
        {
            get => _wallFraming;
            set
            {
                _wallFraming = value;
            }
        }

        /// <summary>
        /// GetPreviewImage treats the "WindowFraming" and "OpeningFraming" tags alike. When a stud
        /// type has no dedicated window preview, it falls back to this node's stored preview name.
        /// </summary>
        private TreeNodeInfoVM _windowFraming = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionWindowFraming"),
            "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Window_Framing.png",
            "WindowFraming",
            "WindowFraming");
        public TreeNodeInfoVM WindowFraming
        {
            get => _windowFraming;
            set
            {
                _windowFraming = value;
            }
        }

        /// <summary>
        /// Shown by wall sets. GetFloorInfo, GetRoofInfo and the floor or roof siding set hide it.
        /// </summary>
        private TreeNodeInfoVM _doorFraming = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionDoorFraming"),
            "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Door_Framing.png",
            "DoorFraming", "DoorFraming");
        public TreeNodeInfoVM DoorFraming
        {
            get => _doorFraming;
            set
            {
                _doorFraming = value;
            }
        }

        /// <summary>
        /// GetPreviewImage returns this node's stored preview name only when its own switch throws.
        /// </summary>
        private TreeNodeInfoVM _openingFraming = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionOpeningFraming"),
            "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Opening_Framing.png", 
            "OpeningFraming", 
            "OpeningFrame");
        public TreeNodeInfoVM OpeningFraming
        {
            get => _openingFraming;
            set
            {
                _openingFraming = value;
            }
        }

        /// <summary>
        /// The L, T and V connection nodes are hidden by GetFloorInfo and GetRoofInfo and shown
        /// again by GetLogInfo. The parameterless constructor re-reads their captions on every
        /// construction.
        /// </summary>
        private TreeNodeInfoVM _lConnection = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionLConnection"),
            "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\L_Connections.png",
            "LConnection", 
            "OpeningFrame");
        public TreeNodeInfoVM LConnection
        {
            get => _lConnection;
            set
            {
                _lConnection = value;
            }
        }

        private TreeNodeInfoVM _tConnection = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionTConnection"),
            "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\T_Connections.png",
            "TConnection", 
            "OpeningFrame");
        public TreeNodeInfoVM TConnection
        {
            get => _tConnection;
            set
            {
                _tConnection = value;
            }
        }

        /// <summary>
        /// The parameterless constructor replaces this caption with the "globalCaptionFConnection"
        /// text, so the "globalCaptionFreeEndConnection" key used here is only a starting value.
        /// </summary>
        private TreeNodeInfoVM _fConnection = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection"),
            "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Free_End_Connection.png",
            "FConnection",
            "OpeningFrame");
        public TreeNodeInfoVM FConnection
        {
            get => _fConnection;
            set
            {
                _fConnection= value;
            }
        }

        private TreeNodeInfoVM _vConnection = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionVConnectionTree"),
            "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\V_Connections.png",
            "VConnection", 
            "OpeningFrame");
        public TreeNodeInfoVM VConnection
        {
            get => _vConnection;
            set
            {
                _vConnection = value;
            }
        }

        /// <summary>
        /// Floor and roof sets show this node and give it the floor ridge caption. Log walls hide
        /// it. Siding and batten sets show it only while IsConcreteVisible returns true.
        /// </summary>
        private TreeNodeInfoVM _ridge = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionRidgeStud"),
            "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Ridge.png", 
            "Ridge", 
            "OpeningFrame");
        public TreeNodeInfoVM Ridge
        {
            get => _ridge;
            set
            {
                _ridge = value;
            }
        }

        /// <summary>
        /// Nogging and Nogging2 are the only nodes whose icon depends on the material. The (ft, mt)
        /// constructor switches them to the bridging icon for steel, and then to host-folder icons
        /// for floor and roof.
        /// </summary>
        private TreeNodeInfoVM _nogging = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionNogging1"),
            "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Nogging");
        public TreeNodeInfoVM Nogging
        {
            get => _nogging;
            set
            {
                _nogging = value;
            }
        }

        /// <summary>
        /// SetTo(collection) pushes this node to the tab tagged "Nogging2" and also to any tab
        /// tagged "Bridging2".
        /// </summary>
        private TreeNodeInfoVM _nogging2 = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionNogging2"),
            "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png",
            "Nogging",
            "Bridging");
        public TreeNodeInfoVM Nogging2
        {
            get => _nogging2;
            set
            {
                _nogging2 = value;
            }
        }

        /// <summary>
        /// Its icon is SecondaryNoging.png in the wall and log sets. The floor and roof sets use
        /// ContinuousNoging.png, and siding and batten sets use a vertical nogging or flooring
        /// icon.
        /// </summary>
        private TreeNodeInfoVM _verticalNogging = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree"),
            "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\SecondaryNoging.png",
            "Nogging", 
            "SecondaryNoggingNotAlternating");
        public TreeNodeInfoVM VerticalNogging
        {
            get => _verticalNogging;
            set
            {
                _verticalNogging = value;
            }
        }

        /// <summary>
        /// Its caption changes to the floor variant key in GetFloorInfo and GetRoofInfo. It is
        /// hidden for log and nailer walls and shown by every siding-based set.
        /// </summary>
        private TreeNodeInfoVM _cutOpenings = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("tabHorizontalServiceHoles"),
            "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\CutOpenings.png",
            "Nogging",
            "HorizontalServiceHoles");
        public TreeNodeInfoVM CutOpenings
        {
            get => _cutOpenings;
            set
            {
                _cutOpenings = value;
            }
        }

        /// <summary>
        /// Shown by the log, nailer, siding and batten sets. Floor and roof siding take its icon
        /// from the "&lt;Floor|Roof&gt;Frame" folder, not the flooring folder.
        /// </summary>
        private TreeNodeInfoVM _horAdditionalElements = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements"),
            "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddHor.png",
            "Nogging",
            "AddHorElement");
        public TreeNodeInfoVM HorAdditionalElements
        {
            get => _horAdditionalElements;
            set
            {
                _horAdditionalElements = value;
            }
        }

        /// <summary>
        /// SetTo(collection) pushes this node into the tab tagged "VerHoleElements". SetTabNames
        /// also leaves every parameter of that tab with its existing name.
        /// </summary>
        private TreeNodeInfoVM _vertHolesElements = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("tabVerticalServiceHoles"),
            "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png",
            "Nogging",
            "AddVerHoles");
        public TreeNodeInfoVM VertHolesElements
        {
            get => _vertHolesElements;
            set
            {
                _vertHolesElements = value;
            }
        }

        /// <summary>
        /// Starts with the same VerticalHoles.png icon as VertHolesElements. GetFloorInfo and
        /// GetRoofInfo give it the DetailsOnHorizontal.png icon of their own folder.
        /// </summary>
        private TreeNodeInfoVM _detailsOnStud = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("tabDetailsOnStud"),
            "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png",
            "Nogging",
            "AddDetailsonHorizontal");
        public TreeNodeInfoVM DetailsOnStud
        {
            get => _detailsOnStud;
            set
            {
                _detailsOnStud = value;
            }
        }

        /// <summary>
        /// Hidden by the log, nailer and siding-based sets. Its tab is one of those whose parameter
        /// names SetTabNames never rewrites.
        /// </summary>
        private TreeNodeInfoVM _detailsOnHorElements = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("tabDetailsOnHorizontal"),
            "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\DetailsOnHorizontal.png",
            "Nogging",
            "AddDetailsonHorizontal");
        public TreeNodeInfoVM DetailsOnHorElements
        {
            get => _detailsOnHorElements;
            set
            {
                _detailsOnHorElements = value;
            }
        }

        /// <summary>
        /// Caption key "globalCaptionAdditionalStud" is set again by GetFloorInfo and GetRoofInfo.
        /// The log, nailer, siding and batten sets show this node.
        /// </summary>
        private TreeNodeInfoVM _verAdditionalElements = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionAdditionalStud"),
            "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddVer.png",
            "Nogging",
            "AddVerElement");
        public TreeNodeInfoVM VerAdditionalElements
        {
            get => _verAdditionalElements;
            set
            {
                _verAdditionalElements = value;
            }
        }

        /// <summary>
        /// Hidden by the log and nailer sets. The siding-based sets tie it to IsConcreteVisible.
        /// </summary>
        private TreeNodeInfoVM _brace = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionBracing"),
            "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bracing.png",
            "Brace",
            "Bracing");
        public TreeNodeInfoVM Brace
        {
            get => _brace;
            set
            {
                _brace = value;
            }
        }
        /// <summary>
        /// Builds the node set for one host type. For non-wall hosts it builds a complete floor or
        /// roof set and takes over its node objects. The material then only swaps the nogging icons
        /// and preview names.
        /// </summary>
        public TreeNodesInfoVM(FrameHostType ft, StructuralMaterialType mt = StructuralMaterialType.Wood) : this()
        {
            // For floor and roof, SetTo below replaces Ft and Ct with the factory's values, so Ct
            // becomes Wood. For any non-wall value other than RoofFrame, Ft ends as FloorFrame
            // because GetFloorInfo is used.
            Ft = ft;
            // Walls keep the field defaults. Floor and roof get their own icon folders, captions,
            // visibility and "Floor"/"Roof" preview prefixes.
            if(ft != FrameHostType.WallFrame)
            {
                // The roof set is picked only for an exact RoofFrame match.
                if(ft == FrameHostType.RoofFrame)
                {
                    // SetTo copies node references, not values, so from here on _nogging and the
                    // other fields point at the nodes built by GetRoofInfo. The edits below change
                    // those nodes.
                    GetRoofInfo().SetTo(this);
                }
                else
                {
                    // Every non-wall host other than RoofFrame takes the floor set, including any
                    // host type added to the enum later.
                    GetFloorInfo().SetTo(this);
                }
            }
            // Steel sets both nogging previews to the plain "Bridging" name, which drops any
            // "Floor" or "Roof" prefix the factory added. For a steel wall these bridging icons
            // remain. For a steel floor or roof the host block below replaces both icons again, so
            // only the TAG and preview changes remain.
            if(mt == StructuralMaterialType.Steel)
            {
                _nogging.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging.TAG = "Nogging";
                
                _nogging.PreviewResourceImage = "Bridging";
                _nogging2.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging2.TAG = "Nogging";
                _nogging2.PreviewResourceImage = "Bridging";
            }
            // This runs after the floor/roof node set is taken over, so these host-specific
            // nogging icons win over the ones GetFloorInfo/GetRoofInfo set. Example: a FloorFrame
            // host uses the icon under Tree\FloorFrame\Noging.png.
            if(ft != FrameHostType.WallFrame)
            {
                // ftStr comes from the parameter, not from Ft. For a non-wall host other than
                // FloorFrame or RoofFrame the folder is named after that host, although Ft reads
                // FloorFrame.
                string ftStr = ft.ToString();
                // ft.ToString() gives the enum member name, so the icon folders must be named
                // exactly like the FrameHostType members.
                _nogging.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + ftStr + "\\Noging.png";
                _nogging2.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + ftStr + "\\ContinuousNoging.png";
            }
        }
        /// <summary>
        /// Every factory and the other constructor run this first. Its captions depend on
        /// GLOBAL_STATE at the time of construction, not on the Ft of this instance.
        /// </summary>
        public TreeNodesInfoVM()
        {
            // The caption is the host text from GetFrameHostString, a space, and then the
            // localized framing word.
            _wallFraming.DisplayName = FramingExtensions4D.GLOBAL_STATE.GetFrameHostString() + " " + FramingLocalizationUtils.GetString("globalCaptionFraming");
            // For roofs the "<host> Framing" caption is replaced by a roof-specific one, so the
            // roof check must come after the generic assignment.
            if (FramingExtensions4D.GLOBAL_STATE.IsRoof())
            {
                _wallFraming.DisplayName = FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof");
            }
            // These four captions are looked up again on every construction, so each new set uses
            // the localized text available at that moment.
            LConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionLConnection");
            TConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionTConnection");
            VConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVConnectionTree");
            FConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionFConnection");

        }
        /// <summary>
        /// Builds a wood floor set on a fresh instance. The "Floor" prefix below is added to
        /// whatever preview name each node already holds, so it must run exactly once per node.
        /// Running it again on the same nodes would give "FloorFloor...".
        /// </summary>
        public static TreeNodesInfoVM GetFloorInfo()
        {
            // The parameterless constructor is used here because the (FloorFrame, mt) constructor
            // would call GetFloorInfo again and recurse without end. The nodes start from the wall
            // defaults and are overwritten below.
            TreeNodesInfoVM res = new TreeNodesInfoVM();
            res.Ft = FrameHostType.FloorFrame;
            res.Ct = ConfigurationType.Wood;
            // Most icons keep their wall file name but come from the FloorFrame folder. The
            // exceptions are WallFraming, which gets Wall_Framing.png, Nogging2 and
            // VerticalNogging, which share ContinuousNoging.png, and DetailsOnStud, which shares
            // DetailsOnHorizontal.png.
            res.CommonSettings.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Common_Settings.png";
            res.WallFraming.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Wall_Framing.png";
            res.WindowFraming.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Window_Framing.png";
            res.DoorFraming.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Door_Framing.png";
            res.OpeningFraming.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Opening_Framing.png";
            res.LConnection.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\L_Connections.png";
            res.TConnection.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\T_Connections.png";
            res.FConnection.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Free_End_Connection.png";
            res.VConnection.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\V_Connections.png";
            res.Ridge.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Ridge.png";
            res.Nogging.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Noging.png"; 
            res.Nogging2.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            res.VerticalNogging.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            res.Brace.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Bracing.png";
            res.HorAdditionalElements.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddHor.png";
            res.VerAdditionalElements.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddVer.png";
            res.CutOpenings.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\CutOpenings.png";
            res.DetailsOnHorElements.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            res.DetailsOnStud.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            res.VertHolesElements.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\VerticalHoles.png";
            // Set outright rather than prefixed, and the prefix steps below do not touch
            // CommonSettings, so it stays "FloorWallFrame".
            res.CommonSettings.PreviewResourceImage = "FloorWallFrame";
            res.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud");

            // The details, holes and ridge nodes switch to their floor caption keys, and
            // GetRoofInfo reuses the same keys.
            res.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor");
            res.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor");
            res.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor");
            res.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor");
            // Floor sets show the window and ridge nodes and hide the door node and the L, T and V
            // connection nodes. FConnection and the detail, hole and nogging nodes keep the
            // visibility their nodes were created with.
            res.WindowFraming.IsVisible = true;
            res.DoorFraming.IsVisible = false;
            res.Ridge.IsVisible = true;
            res.LConnection.IsVisible = false;
            res.TConnection.IsVisible = false;
            res.VConnection.IsVisible = false;
            res.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor");
            // Prefix example: a preview name "DoorFraming" becomes "FloorDoorFraming".
            // GetPreviewImage builds names with the same "Floor" prefix for wood non-wall hosts.
            string prefix = "Floor";
            res.WallFraming.PreviewResourceImage = prefix + res.WallFraming.PreviewResourceImage;
            res.WindowFraming.PreviewResourceImage = prefix + res.WindowFraming.PreviewResourceImage;
            res.DoorFraming.PreviewResourceImage = prefix + res.DoorFraming.PreviewResourceImage;
            res.OpeningFraming.PreviewResourceImage = prefix + res.OpeningFraming.PreviewResourceImage;
            res.LConnection.PreviewResourceImage = prefix + res.LConnection.PreviewResourceImage;
            res.TConnection.PreviewResourceImage = prefix + res.TConnection.PreviewResourceImage;
            res.FConnection.PreviewResourceImage = prefix + res.FConnection.PreviewResourceImage;
            res.VConnection.PreviewResourceImage = prefix + res.VConnection.PreviewResourceImage;
            res.Ridge.PreviewResourceImage = prefix + res.Ridge.PreviewResourceImage;
            res.Nogging.PreviewResourceImage = prefix + res.Nogging.PreviewResourceImage;
            res.Nogging2.PreviewResourceImage = prefix + res.Nogging2.PreviewResourceImage;
            res.VerticalNogging.PreviewResourceImage = prefix + res.VerticalNogging.PreviewResourceImage;
            // Brace keeps its preview name without a prefix. The cut opening, additional element,
            // hole and detail nodes are also left without one.
            res.Brace.PreviewResourceImage = res.Brace.PreviewResourceImage;
            return res;
        }
        /// <summary>
        /// Same layout as GetFloorInfo with the RoofFrame folder and a "Roof" prefix. Roof nodes
        /// reuse the floor caption keys for the details, holes and ridge nodes.
        /// </summary>
        public static TreeNodesInfoVM GetRoofInfo()
        {
            // As in GetFloorInfo, the parameterless constructor avoids the (RoofFrame, mt)
            // constructor, which would call GetRoofInfo again.
            TreeNodesInfoVM res = new TreeNodesInfoVM();
            res.Ft = FrameHostType.RoofFrame;
            res.Ct = ConfigurationType.Wood;
            // The RoofFrame folder name is the same text that the (ft, mt) constructor later
            // builds from ft.ToString() for the nogging icons, so both lookups point at the same
            // folder.
            res.CommonSettings.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Common_Settings.png";
            res.WallFraming.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Wall_Framing.png";
            res.WindowFraming.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Window_Framing.png";
            res.DoorFraming.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Door_Framing.png";
            res.OpeningFraming.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Opening_Framing.png";
            res.LConnection.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\L_Connections.png";
            res.TConnection.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\T_Connections.png";
            res.FConnection.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Free_End_Connection.png";
            res.VConnection.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\V_Connections.png";
            res.Ridge.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Ridge.png";
            res.Nogging.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Noging.png";
            res.Nogging2.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            res.VerticalNogging.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            res.Brace.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Bracing.png";
            res.HorAdditionalElements.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddHor.png";
            res.VerAdditionalElements.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddVer.png";
            res.CutOpenings.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\CutOpenings.png";
            res.DetailsOnHorElements.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            res.DetailsOnStud.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            res.VertHolesElements.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\VerticalHoles.png";
            // Set outright and not touched by the "Roof" prefix steps below.
            res.CommonSettings.PreviewResourceImage = "RoofWallFrame";
            res.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud");
            res.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor");
            res.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor");
            res.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor");
            res.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor");
            // Visibility matches the floor set: window and ridge shown, door and the L, T and V
            // connections hidden.
            res.WindowFraming.IsVisible = true;
            res.DoorFraming.IsVisible = false;
            res.Ridge.IsVisible = true;
            res.LConnection.IsVisible = false;
            res.TConnection.IsVisible = false;
            res.VConnection.IsVisible = false;
            res.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor");
            // Example: "DoorFraming" becomes "RoofDoorFraming".
            string prefix = "Roof";
            // Only the framing, connection, ridge and nogging previews get the prefix. Brace keeps
            // its value unchanged.
            res.WallFraming.PreviewResourceImage = prefix + res.WallFraming.PreviewResourceImage;
            res.WindowFraming.PreviewResourceImage = prefix + res.WindowFraming.PreviewResourceImage;
            res.DoorFraming.PreviewResourceImage = prefix + res.DoorFraming.PreviewResourceImage;
            res.OpeningFraming.PreviewResourceImage = prefix + res.OpeningFraming.PreviewResourceImage;
            res.LConnection.PreviewResourceImage = prefix + res.LConnection.PreviewResourceImage;
            res.TConnection.PreviewResourceImage = prefix + res.TConnection.PreviewResourceImage;
            res.FConnection.PreviewResourceImage = prefix + res.FConnection.PreviewResourceImage;
            res.VConnection.PreviewResourceImage = prefix + res.VConnection.PreviewResourceImage;
            res.Ridge.PreviewResourceImage = prefix + res.Ridge.PreviewResourceImage;
            res.Nogging.PreviewResourceImage = prefix + res.Nogging.PreviewResourceImage;
            res.Nogging2.PreviewResourceImage = prefix + res.Nogging2.PreviewResourceImage;
            res.VerticalNogging.PreviewResourceImage = prefix + res.VerticalNogging.PreviewResourceImage;
            res.Brace.PreviewResourceImage = res.Brace.PreviewResourceImage;
            return res;
        }
        /// <summary>
        /// Always starts from a wall set, whatever ft is passed. Siding, vertical siding and batten
        /// sets are built on top of this one, so a change here reaches all of them unless they
        /// override it.
        /// </summary>
        public static TreeNodesInfoVM GetLogInfo(FrameHostType ft)
        {
            // The constructor with WallFrame skips the floor/roof takeover, so all log icons below
            // start from the wall defaults.
            TreeNodesInfoVM res = new TreeNodesInfoVM(FrameHostType.WallFrame, StructuralMaterialType.Wood);
            // Ct must be set so GetPreviewImage picks the "Log" prefix for this set.
            res.Ct = ConfigurationType.WoodLog;
            // Log preview names are fixed strings, not prefixes added to the stored names, so they
            // do not depend on what the constructor left in the nodes.
            res.CommonSettings.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Common_Settings.png";
            res.CommonSettings.PreviewResourceImage = "LogWallFrame";
            res.WallFraming.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Wall_Framing.png";
            res.WindowFraming.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Window_Framing.png";
            // Window, door and opening nodes all start with the shared log opening preview.
            // DoorFraming changes again further down.
            res.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
            res.DoorFraming.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Door_Framing.png";
            res.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
            res.OpeningFraming.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Opening_Framing.png";
            res.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
            res.LConnection.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\L_Connections.png";
            res.TConnection.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\T_Connections.png";
            res.FConnection.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Free_End_Connection.png";
            res.VConnection.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\V_Connections.png";
            res.Ridge.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Ridge.png";
            // All three nogging nodes share the log opening preview. GetPreviewImage builds
            // nogging previews from the tag instead of reading these.
            res.Nogging.PreviewResourceImage = "LogOpeningFrame";
            res.Nogging.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            res.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            res.Nogging2.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            res.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
            res.VerticalNogging.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
            // A fixed English caption, not a localization key. GetSidingInfo and GetBattenInfo
            // replace it.
            res.Nogging.DisplayName = "Wood Log";
            res.Brace.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Bracing.png";

            // Log walls show the connection nodes and additional elements, and hide bracing,
            // ridge, service holes and details.
            res.Brace.IsVisible = false;
            // Ridge is hidden for log walls, and the four connection nodes are shown.
            res.Ridge.IsVisible = false;
            res.LConnection.IsVisible = true;
            res.TConnection.IsVisible = true;
            res.VConnection.IsVisible = true;
            res.FConnection.IsVisible = true;
            res.CutOpenings.IsVisible = false;
            res.HorAdditionalElements.IsVisible = true;
            res.DetailsOnStud.IsVisible = false;
            res.VerAdditionalElements.IsVisible = true;
            res.VertHolesElements.IsVisible = false;
            res.DetailsOnHorElements.IsVisible = false;
            // Replaces the "LogOpeningFrame" door preview set above, so log doors preview the cut
            // bottom plate.
            res.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
            res.LConnection.PreviewResourceImage = "LogOpeningFrame";
            res.TConnection.PreviewResourceImage = "LogOpeningFrame";
            res.FConnection.PreviewResourceImage = "LogOpeningFrame";
            res.VConnection.PreviewResourceImage = "LogOpeningFrame";
            // Replaces the Log\Noging.png icon set above, so Nogging2 ends with the generic
            // Tree\Noging.png icon.
            res.Nogging2.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            return res;
        }
        /// <summary>
        /// Builds a nailer wall set. The caller's configuration type is stored as is, so
        /// GetPreviewImage gets no prefix for Ct values that its switch does not list.
        /// </summary>
        public static TreeNodesInfoVM GetNailerInfo(FrameHostType ft, ConfigurationType cf)
        {
            // ft is not read. Every nailer set is a wall set, so Ft is WallFrame and a Wood cf
            // gets no "Floor" prefix in GetPreviewImage.
            TreeNodesInfoVM res = new TreeNodesInfoVM(FrameHostType.WallFrame, StructuralMaterialType.Wood);
            // Ct is assigned before the visibility helpers below read res.Ct.
            res.Ct = cf;
            // Only icons and the CommonSettings preview change here. The other previews keep the
            // wall defaults from the constructor.
            res.CommonSettings.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Common_Settings.png";
            res.CommonSettings.PreviewResourceImage = "NailerWallFrame";
            res.WallFraming.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Wall_Framing.png";
            res.WindowFraming.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Window_Framing.png";
            res.DoorFraming.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Door_Framing.png";
            res.OpeningFraming.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Opening_Framing.png";
            res.LConnection.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\L_Connections.png";
            res.TConnection.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\T_Connections.png";
            res.FConnection.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Free_End_Connection.png";
            res.VConnection.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\V_Connections.png";
            res.Ridge.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Ridge.png";
            res.Nogging.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            res.Nogging2.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            res.VerticalNogging.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\SecondaryNoging.png";
            res.Brace.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Bracing.png";
            res.Brace.IsVisible = false;
            // The horizontal nogging node is hidden only when the concrete tool is active and
            // OPEN_ALL_TREE is off (see IsConcreteVisible).
            res.Nogging.IsVisible = IsHorizontalNoggingVisible(res.Ct);
            // Nogging2 is shown whatever the tool state, unlike Nogging.
            res.Nogging2.IsVisible = true;
            res.TConnection.IsVisible = false;
            // Details on stud, cut openings, vertical holes and details on horizontal elements are
            // hidden for nailer walls, and both additional-element nodes are shown.
            res.DetailsOnStud.IsVisible = false;
            res.CutOpenings.IsVisible = false;
            res.HorAdditionalElements.IsVisible = true;
            res.VerAdditionalElements.IsVisible = true;
            res.VertHolesElements.IsVisible = false;
            res.DetailsOnHorElements.IsVisible = false;
            // This later assignment decides TConnection's state, so nailer sets show it.
            res.TConnection.IsVisible = true;
            return res;
        }
        /// <summary>
        /// Built on top of GetSidingInfo, which is itself built on GetLogInfo. Only the preview
        /// names and icons set here differ from plain siding; visibility is inherited.
        /// </summary>
        public static TreeNodesInfoVM GetVerticalSidingInfo(FrameHostType ft)
        {
            // Ct is overwritten after the base call, so the base's visibility decisions were made
            // with Ct = Siding.
            TreeNodesInfoVM res = GetSidingInfo(ft);
            res.Ct = ConfigurationType.VerticalSiding;
            // Previews are fixed names starting with "VerticalSiding". The nogging previews reuse
            // the log opening preview, and WindowFraming and VConnection keep whatever
            // GetSidingInfo set.
            res.CommonSettings.PreviewResourceImage = "VerticalSidingWallFrame";
            res.OpeningFraming.PreviewResourceImage = "VerticalSidingOpeningFrame";
            res.FConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            res.LConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            res.TConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            // Doors preview the cut bottom plate, as in the log set but with the vertical siding
            // name.
            res.DoorFraming.PreviewResourceImage = "VerticalSidingWallFraming_Bottom_Plate_Cut";
            res.Nogging2.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            res.Nogging.PreviewResourceImage = "LogOpeningFrame";

            res.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            res.VerticalNogging.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
            // Replaces the assignment just above, so VerticalNogging ends with VerticalNoging.png.
            // This holds for every host, replacing the flooring icon a floor or roof siding set
            // had given it.
            res.VerticalNogging.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            // CommonSettings takes the same vertical nogging icon for every host, which replaces
            // the folder icon from GetSidingInfo.
            res.CommonSettings.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            return res;
        }
        /// <summary>
        /// Starts from the log set and overrides it. For floor and roof hosts it switches to the
        /// "&lt;Floor|Roof&gt;_Flooring" icon folders and the flooring captions. For walls it only
        /// adjusts noggings and connection previews.
        /// </summary>
        public static TreeNodesInfoVM GetSidingInfo(FrameHostType ft)
        {
            // The log wall set is the base for every host. The branch below swaps its icons for
            // floor and roof.
            TreeNodesInfoVM res = GetLogInfo(ft);
            // Set before any IsRidgeVisible/IsBraceVisible call below, because they take res.Ct.
            res.Ct = ConfigurationType.Siding;
            // Floor and roof replace this preview with "FlooringWallFrame" in the branch below.
            res.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            // Set for every host. The floor and roof branch replaces it with the transverse
            // flooring caption.
            res.Nogging.DisplayName = FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding", "Flooring");
            res.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalSiding");
            if (ft != FrameHostType.WallFrame)
            {
                // Any host other than WallFrame or RoofFrame uses the Floor folders.
                string folder = "Floor";
                // Only RoofFrame chooses the Roof folders.
                if (ft == FrameHostType.RoofFrame)
                {
                    folder = "Roof";
                }
                // Example: a RoofFrame host resolves to Tree\Roof_Flooring\Common_Settings.png.
                res.CommonSettings.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Flooring\\Common_Settings.png";
                res.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                res.WallFraming.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Flooring\\Wall_Framing.png";
                res.WindowFraming.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Flooring\\Window_Framing.png";
                // Window, door, opening and all three nogging nodes share the log opening preview
                // for floor and roof siding.
                res.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
                res.DoorFraming.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Flooring\\Door_Framing.png";
                res.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
                res.OpeningFraming.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Flooring\\Opening_Framing.png";
                res.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
                res.LConnection.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Flooring\\L_Connections.png";
                res.TConnection.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Flooring\\T_Connections.png";
                res.FConnection.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Flooring\\Free_End_Connection.png";
                res.VConnection.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Flooring\\V_Connections.png";
                res.Ridge.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Flooring\\Ridge.png";
                res.Nogging.PreviewResourceImage = "LogOpeningFrame";
                // Both nogging nodes use the flooring folder's Common_Settings.png icon, and
                // VerticalNogging uses FLFlooring.png.
                res.Nogging.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Flooring\\Common_Settings.png";
                res.Nogging2.PreviewResourceImage = "LogOpeningFrame";
                res.Nogging2.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Flooring\\Common_Settings.png";
                res.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
                res.VerticalNogging.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Flooring\\FLFlooring.png";
                // A fixed English caption for the second nogging node of floor and roof siding.
                res.Nogging2.DisplayName = "Flooring";
                res.Brace.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Flooring\\Bracing.png";
                res.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                // Floor and roof siding show the wall, window, free-end and all three nogging-type
                // nodes, and hide the door, L, T and V connection nodes. Bracing is decided again
                // after the branch.
                res.WallFraming.IsVisible = true;
                res.WindowFraming.IsVisible = true;
                res.DoorFraming.IsVisible = false;
                res.LConnection.IsVisible = false;
                res.FConnection.IsVisible = true;
                res.Ridge.IsVisible = IsRidgeVisible(res.Ct);
                res.VConnection.IsVisible = false;
                res.TConnection.IsVisible = false;
                res.Nogging2.IsVisible = true;
                res.Brace.IsVisible = false;
                res.VerticalNogging.IsVisible = true;
                res.Nogging.IsVisible = IsHorizontalNoggingVisible(res.Ct);

                // The two flooring captions replace the vertical siding and siding captions set
                // before the branch.
                res.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring");
                res.Nogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring");
                // These three icons come from the "<Floor|Roof>Frame" folders, not from
                // "_Flooring".
                res.VerAdditionalElements.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "Frame\\AddVer.png";
                res.HorAdditionalElements.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "Frame\\AddHor.png";
                res.CutOpenings.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "Frame\\CutOpenings.png";
            }
            else
            {
                // Wall siding keeps the log icons except for the nogging nodes. VerticalNogging
                // ends with VerticalNoging.png because the assignment further down replaces
                // Noging.png.
                res.VerticalNogging.PreviewResourceImage = "VerticalSidingOpeningFrame";
                res.VerticalNogging.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
                // Nogging2 gets the non-alternating nogging preview name, which differs from the
                // log opening preview Nogging keeps.
                res.Nogging2.PreviewResourceImage = "NoggingNotAlternating";
                res.Nogging2.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                res.VerticalNogging.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
                // The log values are written again, so wall siding previews match the log wall set
                // for doors and connections.
                res.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
                res.LConnection.PreviewResourceImage = "LogOpeningFrame";
                res.TConnection.PreviewResourceImage = "LogOpeningFrame";
                res.FConnection.PreviewResourceImage = "LogOpeningFrame";
                res.VConnection.PreviewResourceImage = "LogOpeningFrame";
                // Wall siding shows the L, F and T connection nodes, and VConnection keeps the
                // visibility it had in the log set.
                res.LConnection.IsVisible = true;
                res.FConnection.IsVisible = true;
                res.Ridge.IsVisible = IsRidgeVisible(res.Ct);
                res.TConnection.IsVisible = true;
            }
            // These assignments run after both branches, so they override any branch-specific
            // value for the same nodes.
            res.CutOpenings.IsVisible = true;
            res.Ridge.IsVisible = IsRidgeVisible(res.Ct);
            res.HorAdditionalElements.IsVisible = true;
            res.VerAdditionalElements.IsVisible = true;
            // Bracing, hidden by GetLogInfo, becomes visible again whenever IsConcreteVisible is
            // true.
            res.Brace.IsVisible = IsBraceVisible(res.Ct);
            // Details and vertical holes stay hidden for every siding-based set.
            res.DetailsOnStud.IsVisible = false;
            res.VertHolesElements.IsVisible = false;
            res.DetailsOnHorElements.IsVisible = false;
            return res;
        }
        /// <summary>
        /// The ct argument is not read. Visibility depends only on the global tool state and
        /// settings.
        /// </summary>
        private static bool IsRidgeVisible(ConfigurationType ct)
        {
            return IsConcreteVisible();
        }
        /// <summary>
        /// Shares IsConcreteVisible with the ridge and nogging checks, so all three nodes appear
        /// and disappear together.
        /// </summary>
        private static bool IsBraceVisible(ConfigurationType ct)
        {
            return IsConcreteVisible();
        }
        private static bool IsHorizontalNoggingVisible(ConfigurationType ct)
        {
            return IsConcreteVisible();
        }
        /// <summary>
        /// Returns false only when the concrete tool is active and OPEN_ALL_TREE is off. Ridge,
        /// bracing and horizontal nogging nodes are hidden exactly then.
        /// </summary>
        public static bool IsConcreteVisible()
        {
            // Example: concrete tool active with OPEN_ALL_TREE false gives !true || false, which
            // is false. With any other tool the first operand is already true and OPEN_ALL_TREE is
            // not read.
            return !FramingExtensions4D.GLOBAL_STATE.IsConcreteTool() || FramingExtensions4D.GLOBAL_SETTINGS.OPEN_ALL_TREE;
        }

        /// <summary>
        /// Built on GetSidingInfo, so the flooring/siding choices for ft are applied first and then
        /// replaced by batten previews and icons.
        /// </summary>
        public static TreeNodesInfoVM GetBattenInfo(FrameHostType ft)
        {
            // Visibility and icons for ft come from the siding set first. The code below only
            // overrides previews, captions and some icons.
            TreeNodesInfoVM res = GetSidingInfo(ft);
            // Ct is set to Batting so GetPreviewImage uses the "Batten" prefix.
            res.Ct = ConfigurationType.Batting;
            // The floor and roof branch later replaces this preview with "BattenWallFrame".
            res.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            res.Nogging.DisplayName = "Flooring";
            // Every opening, nogging and connection preview starts as the single batten opening
            // preview. Floor and roof then switch L, T and F to the free-end preview.
            res.WindowFraming.PreviewResourceImage = "BattenOpeningFrame";
            res.DoorFraming.PreviewResourceImage = "BattenOpeningFrame";
            res.OpeningFraming.PreviewResourceImage = "BattenOpeningFrame";
            res.Nogging.PreviewResourceImage = "BattenOpeningFrame";
            res.Nogging2.PreviewResourceImage = "BattenOpeningFrame";
            res.VerticalNogging.PreviewResourceImage = "BattenOpeningFrame";
            res.LConnection.PreviewResourceImage = "BattenOpeningFrame";
            res.TConnection.PreviewResourceImage = "BattenOpeningFrame";
            res.FConnection.PreviewResourceImage = "BattenOpeningFrame";
            res.VConnection.PreviewResourceImage = "BattenOpeningFrame";
            // Floor and roof battens use the "_Batten" icon folders, with the same Floor or Roof
            // choice as GetSidingInfo.
            if (ft != FrameHostType.WallFrame)
            {
                string folder = "Floor";
                if (ft == FrameHostType.RoofFrame)
                {
                    folder = "Roof";
                }
                // Example: a FloorFrame host resolves to Tree\Floor_Batten\Common_Settings.png.
                res.CommonSettings.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Batten\\Common_Settings.png";
                res.WallFraming.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Batten\\Wall_Framing.png";
                res.WindowFraming.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Batten\\Window_Framing.png";
                res.DoorFraming.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Batten\\Door_Framing.png";
                res.OpeningFraming.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Batten\\Opening_Framing.png";
                res.LConnection.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Batten\\L_Connections.png";
                res.TConnection.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Batten\\T_Connections.png";
                res.FConnection.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Batten\\Free_End_Connection.png";
                res.VConnection.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Batten\\V_Connections.png";
                res.Ridge.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Batten\\Ridge.png";
                // Both horizontal nogging nodes share the batten Noging.png icon.
                res.Nogging.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Batten\\Noging.png";
                res.Nogging2.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Batten\\Noging.png";
                // The vertical nogging icon is taken from the "<Floor|Roof>Frame" folder, not
                // "_Batten".
                res.VerticalNogging.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "Frame\\ContinuousNoging.png";
                res.Brace.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Batten\\Bracing.png";
                res.CommonSettings.PreviewResourceImage = "BattenWallFrame";

                // A fixed English caption. Wall battens get localized horizontal nailer captions
                // instead.
                res.Nogging.DisplayName = "Batten";
                res.LConnection.PreviewResourceImage = "BattenFreeEnd";
                res.TConnection.PreviewResourceImage = "BattenFreeEnd";
                res.FConnection.PreviewResourceImage = "BattenFreeEnd";
                // Floor and roof battens show wall framing, free-end and vertical nogging, and
                // hide the L and T connection nodes.
                res.WallFraming.IsVisible = true;
                res.LConnection.IsVisible = false;
                res.FConnection.IsVisible = true;
                res.Ridge.IsVisible = IsRidgeVisible(res.Ct);
                res.TConnection.IsVisible = false;
                // Nogging2, shown by the floor or roof siding set, is hidden for floor and roof
                // battens.
                res.Nogging2.IsVisible = false;
                res.VerticalNogging.IsVisible = true;
            }
            else
            {
                // Wall battens use horizontal nailer captions and icons for both nogging nodes.
                res.VerticalNogging.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
                res.Nogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer");
                res.Nogging2.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2");
                res.Nogging.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                // Replaces the icon set just above, so Nogging ends with
                // HorizontalNailer\Noging.png, and CommonSettings reuses that icon.
                res.Nogging.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                res.CommonSettings.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                res.Nogging2.ResourceImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                res.CommonSettings.PreviewResourceImage = "HorizontalNailerWallFrame";
                // Wall battens show the L and F connection nodes. TConnection keeps its siding
                // value.
                res.LConnection.IsVisible = true;
                res.FConnection.IsVisible = true;
                res.Ridge.IsVisible = IsRidgeVisible(res.Ct);
            }
            // Applied after both branches, so it replaces the vertical nogging caption set by
            // GetSidingInfo for every host.
            res.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree");
            return res;
        }
        /// <summary>
        /// Copies Ct, Ft and the node references into TreeInfo. Both instances then share the same
        /// node objects, so later edits through either one are seen by both. A null target is
        /// ignored.
        /// </summary>
        public void SetTo(TreeNodesInfoVM TreeInfo)
        {
            if (TreeInfo != null)
            {
                // Copying Ct and Ft makes GetPreviewImage and SetTabNames on the target produce
                // the same names as on this instance.
                TreeInfo.Ct = Ct;
                TreeInfo.Ft = Ft;
                // All 20 node properties are copied, so the target no longer uses any node it held
                // before the call.
                TreeInfo.CommonSettings = CommonSettings;
                TreeInfo.WallFraming = WallFraming;
                TreeInfo.WindowFraming = WindowFraming;
                TreeInfo.DoorFraming = DoorFraming;
                TreeInfo.OpeningFraming = OpeningFraming;
                TreeInfo.LConnection = LConnection;
                TreeInfo.TConnection = TConnection;
                TreeInfo.FConnection = FConnection;
                TreeInfo.VConnection = VConnection;
                TreeInfo.Ridge = Ridge;
                TreeInfo.Nogging = Nogging;
                TreeInfo.Nogging2 = Nogging2;
                TreeInfo.VerticalNogging = VerticalNogging;
                TreeInfo.Brace = Brace;
                TreeInfo.CutOpenings = CutOpenings;
                TreeInfo.HorAdditionalElements = HorAdditionalElements;
                TreeInfo.VerAdditionalElements = VerAdditionalElements;
                TreeInfo.VertHolesElements = VertHolesElements;
                TreeInfo.DetailsOnHorElements = DetailsOnHorElements;
                TreeInfo.DetailsOnStud = DetailsOnStud;
            }
        }
        /// <summary>
        /// Pushes caption, icon and visibility into the live tree by matching each node's TAG. A
        /// TAG that is not in the collection gives null and is skipped. Each lookup has its own try
        /// so one failure does not stop the rest.
        /// </summary>
        internal void SetTo(ObservableCollectionEx<NameIRuleParameterProviderExtended> TreeTabs)
        {
            // A null TreeTabs makes each FirstOrDefault call throw ArgumentNullException, and each
            // catch swallows it, so the whole call changes nothing.
            try
            {
                // TAG is compared with string ==, which is ordinal and case-sensitive. Only the
                // first tab with a matching TAG is updated. A null tab in the collection throws
                // inside the lambda, and that node is skipped.
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CommonSettings"), CommonSettings);
            }
            catch
            {
            }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WallFraming"), WallFraming);
            }
            catch
            {
            }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WindowFraming"), WindowFraming);
            }
            catch
            {
            }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DoorFraming"), DoorFraming);
            }
            catch
            {
            }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "OpeningFraming"), OpeningFraming);
            }
            catch
            {
            }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "LConnection"), LConnection);
            }
            catch
            {
            }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "TConnection"), TConnection);
            }
            catch
            {
            }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "FConnection"), FConnection);
            }
            catch
            {
            }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VConnection"), VConnection);
            }
            catch
            {
            }
            try
            {
                // Each lookup walks the collection again from the start, so the cost grows with
                // the number of tabs times the number of tags checked.
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Ridge"), Ridge);
            }
            catch
            {
            }
            try
            {
                // The same Nogging node is pushed again below to a "Bridging" tab, so a tree
                // holding both tags shows identical captions and icons on both tabs.
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging"), Nogging);
            }
            catch
            {
            }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging2"), Nogging2);
            }
            catch
            {
            }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerticalNogging"), VerticalNogging);
            }
            catch
            {
            }
            // Tabs tagged "Bridging" and "Bridging2" take their values from the Nogging and
            // Nogging2 nodes. A tree with either naming gets the same captions.
            try
            {
                SetTo(TreeTabs
                    .FirstOrDefault(x => x.TAG == "Bridging"), Nogging);
            }
            catch {
            }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging2"), Nogging2);
            }
            catch
            {
            }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CutOpenings"), CutOpenings);
            }
            catch
            {
            }
            try
            {
                // Each tag here matches a property name, except the vertical holes tab below.
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Brace"), Brace);
            }
            catch
            {
            }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "HorAdditionalElements"), HorAdditionalElements);
            }
            catch
            {
            }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerAdditionalElements"), VerAdditionalElements);
            }
            catch
            {
            }
            try
            {
                // The live tab tag here is "VerHoleElements", which differs from the property name
                // VertHolesElements.
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerHoleElements"), VertHolesElements);
            }
            catch
            {
            }
            try
            {
                // The last two lookups cover the detail nodes, which all siding-based, log and
                // nailer sets hide.
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnHorElements"), DetailsOnHorElements);
            }
            catch
            {
            }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnStud"), DetailsOnStud);
            }
            catch
            {
            }

        }
        /// <summary>
        /// With OPEN_ALL_TREE on, the live node keeps its current visibility and only caption and
        /// icon are replaced.
        /// </summary>
        private void SetTo(NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo)
        {
            // Any exception, including one from a null nodeInfo, is swallowed. Assignments made
            // before the throw stay on realNode.
            try
            {
                if (realNode != null)
                {
                    // Caption is set first and icon second, so a failing icon setter still leaves
                    // the new caption in place.
                    realNode.Name = nodeInfo.DisplayName;
                    realNode.ImageResourceName = nodeInfo.ResourceImage;
                    if (!GLOBAL_SETTINGS.OPEN_ALL_TREE)
                    {
                        realNode.IsVisible = nodeInfo.IsVisible;
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Builds the preview name from a configuration prefix plus a part-specific suffix.
        /// Example: Ct = Batting, tag "DoorFraming", KingStud gives "BattenDoorFraming_King_Studs".
        /// Wood walls and unlisted Ct values get no prefix.
        /// </summary>
        public string GetPreviewImage(string tag, StudType studType)
        {
            // Starts empty, so a Wood wall and any Ct value not listed below produce names without
            // a prefix.
            string preview = "";
            switch (Ct)
            {
                case ConfigurationType.VerticalSiding:
                    preview = "VerticalSiding";
                    break;
                // WoodLog and Siding share the prefix, so both resolve to the same "Log..." image
                // names.
                case ConfigurationType.WoodLog:
                    preview = "Log";
                    break;
                // Siding shares the log preview set, so it maps to the "Log" prefix.
                case ConfigurationType.Siding:
                    preview = "Log";
                    break;
                // Batting maps to "Batten", matching the "Batten..." preview names that
                // GetBattenInfo stores.
                case ConfigurationType.Batting:
                    preview = "Batten";
                    break;
                case ConfigurationType.Wood:
                    // Wood floor and roof both use the "Floor" prefix, so roof previews resolve to
                    // the floor images.
                    if (Ft != FrameHostType.WallFrame)
                    {
                        preview = "Floor";
                    }
                    break;
            }
            try
            {
                // The tag picks the part family, and studType then picks the suffix. Example: Ct =
                // WoodLog, tag "WindowFraming", SillStud gives "LogWindowFraming_Sill".
                switch (tag)
                {
                    // Opening tags share the window previews. Example: Ct = Wood, Ft = RoofFrame,
                    // tag "OpeningFraming", HeaderStud gives "FloorWindowFraming_Header".
                    case "OpeningFraming":
                    case "WindowFraming":
                        switch (studType)
                        {
                            case StudType.KingStud:
                                return preview + "WindowFraming_King_Studs";
                            case StudType.SillStud:
                                return preview + "WindowFraming_Sill";
                            case StudType.TrimmerStud:
                                return preview + "WindowFraming_Trimmer_Studs";
                            case StudType.TopTrimmerStud:
                                return preview + "WindowFraming_Top_Trimmer_Studs";
                            case StudType.BottomCripleStud:
                                return preview + "WindowFraming_Bottom_Cripple_Studs";
                            case StudType.TopCrippleStud:
                                return preview + "WindowFraming_Top_Cripple_Studs";
                            case StudType.HeaderStud:
                                return preview + "WindowFraming_Header";
                            case StudType.BottomTrimmerStud:
                                return preview + "WindowFraming_Bottom_Trimmer_Studs";
                            // TopSupportHeaderStud shares the header preview with HeaderStud.
                            case StudType.TopSupportHeaderStud:
                                return preview + "WindowFraming_Header";
                            default:
                                // Stud types without a dedicated window preview fall back to the
                                // node's stored preview, which carries no added prefix here.
                                return WindowFraming.PreviewResourceImage;
                        }
                    case "DoorFraming":
                        switch (studType)
                        {
                            case StudType.KingStud:
                                return preview + "DoorFraming_King_Studs";
                            case StudType.SillStud:
                                // Door sills reuse the window sill preview.
                                return preview + "WindowFraming_Sill";
                            case StudType.TrimmerStud:
                                return preview + "DoorFraming_Trimmer_Studs";
                            case StudType.TopTrimmerStud:
                                return preview + "DoorFraming_Top_Trimmer_Studs";
                            case StudType.TopCrippleStud:
                                return preview + "DoorFraming_Top_Cripple_Studs";
                            case StudType.HeaderStud:
                            case StudType.TopSupportHeaderStud:
                                return preview + "DoorFraming_Header";
                            // Bottom cripple and bottom trimmer studs of doors return the door
                            // node's stored name. For a log set that name is
                            // "LogWallFraming_Bottom_Plate_Cut".
                            case StudType.BottomCripleStud:
                            case StudType.BottomTrimmerStud:
                            default:
                                return DoorFraming.PreviewResourceImage;
                        }
                    // Any other tag, including "WallFraming", connection tags, nogging tags and
                    // null, lands here. A null tag with NoggingStud returns the bare prefix,
                    // because concatenating null adds nothing.
                    default:
                        switch (studType)
                        {
                            // Example: Ct = Siding, tag "WallFraming", TopStud gives
                            // "LogWallFraming_Top_Plate".
                            case StudType.TopStud:
                                return preview + "WallFraming_Top_Plate";
                            case StudType.BottomStud:
                                // Inside the bottom plate case the tag itself chooses the variant.
                                // Any other tag gives the plain bottom plate preview.
                                switch(tag)
                                {
                                    // Example: Ct = Siding, tag "Bottom_Plate_Cut", BottomStud
                                    // gives "LogWallFraming_Bottom_Plate_Cut".
                                    case "Bottom_Plate_Cut":
                                        return preview + "WallFraming_Bottom_Plate_Cut";
                                    case "Bottom_Plate__Not_Cut":
                                        return preview + "WallFraming_Bottom_Plate__Not_Cut";
                                    default:
                                        return preview + "WallFraming_Bottom_Plate";
                                }
                            case StudType.NoggingStud:
                                // For noggings the tag is the preview suffix. Example: tag
                                // "Nogging" with the Log prefix gives "LogNogging".
                                return preview + tag;
                            // Example: Ct = VerticalSiding with VerticalStud gives
                            // "VerticalSidingWallFraming_Vertical_Stud".
                            case StudType.VerticalStud:
                                return preview + "WallFraming_Vertical_Stud";
                            // WallEndFEnd and any unlisted stud type use the opening preview.
                            // Example: Batting with WallEndFEnd gives "BattenOpeningFrame".
                            case StudType.WallEndFEnd:
                            default:
                                return preview + "OpeningFrame";
                        }
                }
            }
            catch
            {

            }
            // Reached only when an exception is thrown above. Every switch branch returns
            // otherwise.
            return OpeningFraming.PreviewResourceImage;
        }
        /// <summary>
        /// Rewrites the display names of rule parameters from their stud type, configuration and
        /// material. Tabs in the exclusion list keep their names. Every level has its own try, so
        /// one failing tab or parameter does not stop the rest.
        /// </summary>
        public void SetTabNames(ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs, StructuralMaterialType mt)
        {
            // A null treeTabs is skipped. This instance's Ct and the given mt are used for every
            // name built below.
            try
            {
                if (treeTabs != null)
                {
                    foreach (NameIRuleParameterProviderExtended TreeTab in treeTabs)
                    {
                        try
                        {
                            // The null-conditional check skips both null tabs and tabs without a
                            // parameter provider.
                            if (TreeTab?.RuleParamProvider != null)
                            {
                                // These five tabs keep every parameter name, nested ones included.
                                // "VerHoleElements" is the same tag SetTo(collection) uses for
                                // VertHolesElements.
                                if (
                                    TreeTab.TAG != "DetailsOnHorElements" &&
                                    TreeTab.TAG != "VerHoleElements" &&
                                    TreeTab.TAG != "DetailsOnStud" &&
                                    TreeTab.TAG != "AdditionalDetails" &&
                                    TreeTab.TAG != "HorAdditionalElements")
                                {
                                    // This tab's try wraps the whole loop, so an exception from
                                    // one parameter stops renaming the rest of this tab's
                                    // parameters. The next tab still runs.
                                    foreach (IRuleParameterExtendedProvider RuleParam in TreeTab.RuleParamProvider)
                                    {
                                        // Parameters tagged CustomDisplayName are skipped
                                        // entirely, including their nested entries.
                                        if (RuleParam.TAG != "CustomDisplayName")
                                        {
                                            // These three tags keep their name but their nested
                                            // double-tab entries are still renamed below.
                                            if (RuleParam.TAG != "CustomHeaderSill" && RuleParam.TAG != "JoinedOpeningBottomTrimmer" && RuleParam.TAG != "JoinedTrimmerCustomType")
                                            {
                                                // When GetTabName cannot find a name, the
                                                // parameter's own GroupName becomes its display
                                                // name.
                                                string name = GetTabName(Ct, RuleParam.TAG, RuleParam.GroupName, RuleParam.StudsType, mt);
                                                if (RuleParam is NoggingInfoVM noggingInfo)
                                                {
                                                    // Repeated noggings get a Roman numeral suffix from
                                                    // their Index. Going by the method name, the first
                                                    // index gets none.
                                                    RuleParam.DisplayName = name + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(noggingInfo.Index);

                                                }
                                                else if (RuleParam is NoggingBlockVm nb)
                                                {
                                                    // A NoggingBlockVm gets whatever GetIndexString
                                                    // returns appended to the base name.
                                                    RuleParam.DisplayName = name + nb.GetIndexString();
                                                }
                                                else
                                                {
                                                    RuleParam.DisplayName = name;
                                                }
                                            }
                                            // Double-tab providers hold nested parameter lists in
                                            // their values. Those entries get the same naming
                                            // rules as top-level parameters.
                                            if (RuleParam is Classes.DataClasses.DefaultConfig.ViewModel.Openings.DoubleTabOpeningRuleParameterProviderBase doubleTab)
                                            {
                                                // One try covers all nested entries of this
                                                // provider, so a throw ends only this provider's
                                                // nested renaming.
                                                try
                                                {
                                                    foreach (RuleParameterExtended prop in doubleTab.RuleParameters)
                                                    {
                                                        // Only values that are collections of
                                                        // IRuleParameterExtendedProvider are walked. Other
                                                        // parameter values are left as they are.
                                                        if (prop.ValueObject is ObservableCollectionEx<IRuleParameterExtendedProvider> list)
                                                        {
                                                            foreach (IRuleParameterExtendedProvider item in list)
                                                            {
                                                                // Nested entries skip only null items,
                                                                // CustomHeaderSill and CustomDisplayName. Nested
                                                                // JoinedOpeningBottomTrimmer and
                                                                // JoinedTrimmerCustomType entries are therefore
                                                                // renamed, unlike at the top level.
                                                                if (item != null && item.TAG != "CustomHeaderSill" && item.TAG != "CustomDisplayName")
                                                                {
                                                                    string name = GetTabName(Ct, item.TAG, item.GroupName, item.StudsType, mt);
                                                                    if (item is NoggingInfoVM noggingInfo)
                                                                    {
                                                                        item.DisplayName = name + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(noggingInfo.Index);

                                                                    }
                                                                    else if (item is NoggingBlockVm nb)
                                                                    {
                                                                        item.DisplayName = name + nb.GetIndexString();
                                                                    }
                                                                    else
                                                                    {
                                                                        item.DisplayName = name;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                catch
                                                {
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                    }

                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Uses the stud-type name when the stud type is valid and the lookup returns non-blank
        /// text. Otherwise, or if the lookup throws, the group name passed in is returned.
        /// </summary>
        private string GetTabName(ConfigurationType ct, string tabTag, string defaultValue, StudType st, StructuralMaterialType mt)
        {
            try
            {
                // INVALID skips the lookup. Example: a parameter with StudType.INVALID and
                // GroupName "Header" keeps "Header".
                if(st != StudType.INVALID)
                {
                    string name = StudTypeUtilities.GetEnumName(st, ct, mt, tabTag);
                    // An empty or whitespace-only result counts as no name, so the group name is
                    // used instead.
                    if(!string.IsNullOrWhiteSpace(name))
                        return name;
                }
            }
            catch
            {
            }
            // Returned for INVALID stud types, blank names and lookup failures. If defaultValue is
            // null, a plain parameter's DisplayName becomes null.
            return defaultValue;
        }
    }
}
