/*
 * V-connection tab for the outer corner, inner sheathing. It reuses the L-connection base name
 * LConnectionTree_Tab1 but reads it from the V image folder.
 */
using GarvoLio.Revit.FramingExtensions4D.Classes.Utils;
using GarvoLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using Ac.Mui;

namespace GarvoLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VOuterCornerInnerTab : MouseMoveChangeImageTabBase
    {
        public VOuterCornerInnerTab()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterInnerSheating");

            BaseImagePath = @"pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Outer-Corner-Inner-Sheating\";
            BaseImageName = @"LConnectionTree_Tab1";

            // With a non-wood host and no steel tool, the path starts
            // ...\Resources\ImagesFloorWood\Tabs\V\Outer-Corner-Inner-Sheating\.
            SetDefaultImages();
        }

        public bool IsModification { get; set; }
    }
}
