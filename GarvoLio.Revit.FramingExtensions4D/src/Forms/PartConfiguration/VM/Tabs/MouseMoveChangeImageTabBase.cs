/*
 * Base for configuration tabs whose 2D (inner) and 3D (outer) preview images change while the
 * mouse is over a caption. A subclass stores a folder URI in BaseImagePath and a file stem in
 * BaseImageName, then calls SetDefaultImages. Each image URI is the remapped folder, the stem, a
 * _2D or _3D suffix, an optional hover parameter and .png. MouseEnterCommand switches to
 * caption-specific images, and MouseLeaveCommand restores the defaults. The folder's Images root
 * is rewritten from GLOBAL_STATE on every image update, so the host type and tool are read afresh
 * each time.
 */
using System;
using System.Windows.Input;
using System.Xml.Serialization;
using GarvoLio.CommonControls.UI.TreeConfiguration.Classes;
using GarvoLio.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using GarvoLio.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using GarvoLio.Wpf.Extensions.Base;
using GarvoLio.Wpf.Extensions.EventsHandlers.WeakAction;

namespace GarvoLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class MouseMoveChangeImageTabBase :TreeViewTabProviderWithAddRemove
    {

        public int SelectedTypeTabIndex { get; set; }
        /// <summary>
        /// Must end with a path separator, because the file stem is appended without one.
        /// </summary>
        public string BaseImagePath = "";
        public string BaseImageName = "";

        /// <summary>
        /// Every subclass shown uses this constructor implicitly, which gives the base null add and
        /// remove actions.
        /// </summary>
        public MouseMoveChangeImageTabBase() : base(null, null) { }
        public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction) : base(addTabAction, removeTabAction)
        {

        }

        /// <summary>
        /// Sets the outer image first and then the inner one, both without a parameter. Call it
        /// only after BaseImagePath and BaseImageName are assigned; otherwise the URIs are built
        /// from empty strings.
        /// </summary>
        public void SetDefaultImages()
        {
            SetSecondaryImage("");
            SetPrimaryImage("");
        }

        /// <summary>
        /// An empty or whitespace parameter gives Stem_3D.png; otherwise the result is
        /// Stem_3D_param.png. For example, stem CNC_Mark_Tab with parameter B gives
        /// CNC_Mark_Tab_3D_B.png.
        /// </summary>
        private void SetSecondaryImage(string parameter)
        {
            if (!string.IsNullOrWhiteSpace(parameter))
            {
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D_" + parameter + ".png";
                return;
            }

            TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D.png";
        }

        /// <summary>
        /// Picks a replacement for the Images root from the folder kind and GLOBAL_STATE. A
        /// non-wood host with a steel tool gives ImagesFloorMetal, any other non-wood host gives
        /// ImagesFloorWood, a wood host with a steel tool gives ImagesM, and a wood host without
        /// one keeps BaseImagePath unchanged. Folders containing NonSheathingParts use the
        /// NonSheathingParts\Images root instead. Replace leaves the path as it is when the root is
        /// not in it.
        /// </summary>
        private string GetBaseImagePath()
        {
            var search = @"pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images";
            
            if (this.BaseImagePath.Contains(@"NonSheathingParts"))
            {
                search = @"pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images";
                if (GLOBAL_STATE.FRAME_HOST_TYPE != FrameHostType.Wood)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return this.BaseImagePath.Replace(
                            search,
                            @"pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesFloorMetal");
                    }

                    return this.BaseImagePath.Replace(
                        search, @"pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesFloorWood");
                }
                else
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return this.BaseImagePath.Replace(
                            search, @"pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesM");
                    }
                }
            }
            else
            {
                if (GLOBAL_STATE.FRAME_HOST_TYPE != FrameHostType.Wood)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        // For example, ...\Resources\Images\Tabs\CNC\ becomes
                        // ...\Resources\ImagesFloorMetal\Tabs\CNC\.
                        return this.BaseImagePath.Replace(
                            search,
                            @"pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesFloorMetal");
                    }

                    return this.BaseImagePath.Replace(
                        search, @"pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesFloorWood");
                }
                else
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return this.BaseImagePath.Replace(
                            search, @"pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesM");
                    }
                }
            }


            return BaseImagePath;
        }

        /// <summary>
        /// Mirrors SetSecondaryImage but sets TabInnerImage with the _2D suffix.
        /// </summary>
        private void SetPrimaryImage(string parameter)
        {
            if (!string.IsNullOrWhiteSpace(parameter))
            {
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D_" + parameter + ".png";
                return;
            }

            TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D.png";
        }

        /// <summary>
        /// Created on first read and cached, and assigning a value replaces the cached instance.
        /// XmlIgnore keeps the command out of XML serialization.
        /// </summary>
        [XmlIgnore]
        public ICommand MouseEnterCommand
        {
            get
            {
                if (_mouseEnterCommand == null) _mouseEnterCommand = new RelayCommandWithRS(param => this.MouseEnter(param));

                return _mouseEnterCommand;
            }

            set { _mouseEnterCommand = value; }
        }

        [XmlIgnore]
        public ICommand MouseLeaveCommand
        {
            get
            {
                if (_mouseLeaveCommand == null) _mouseLeaveCommand = new RelayCommandWithRS(param => this.MouseLeave(param));

                return _mouseLeaveCommand;
            }

            set { _mouseLeaveCommand = value; }
        }

        private ICommand _mouseEnterCommand;
        private ICommand _mouseLeaveCommand;

        /// <summary>
        /// A null parameter, or one that is not a UiGroupCaption, leaves both images unchanged. A
        /// caption's DisplayImage selects the 2D image and its DisplayImageSecondary selects the 3D
        /// one; a blank value falls back to the default file for that image only.
        /// </summary>
        private void MouseEnter(object param)
        {
            // Exceptions from the property reads or image updates are caught and dropped, so the
            // command does not throw into the view.
            try
            {
                if (param != null)
                {
                    UiGroupCaption item = param as UiGroupCaption;

                    if (item != null)
                    {
                        if (!string.IsNullOrWhiteSpace(item.DisplayImage))
                        {
                            SetPrimaryImage(item.DisplayImage);
                        }
                        else
                        {
                            SetPrimaryImage("");
                        }


                        if (!string.IsNullOrWhiteSpace(item.DisplayImageSecondary))
                        {
                            SetSecondaryImage(item.DisplayImageSecondary);
                        }
                        else
                        {
                            SetSecondaryImage("");
                        }
                    }
                    
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Ignores its parameter and resets both images every time.
        /// </summary>
        private void MouseLeave(object param)
        {
            SetDefaultImages();
        }
    }
}
