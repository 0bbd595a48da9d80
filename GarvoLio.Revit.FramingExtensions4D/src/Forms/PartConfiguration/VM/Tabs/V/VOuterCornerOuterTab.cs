/*
 * V-connection tab for the outer corner, outer sheathing. It reuses the L-connection base name
 * LConnectionTree_Tab3 but reads it from the V image folder.
 */
using GarvoLio.Revit.FramingExtensions4D.Classes.Utils;
using GarvoLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using Ac.Mui;

namespace GarvoLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VOuterCornerOuterTab : MouseMoveChangeImageTabBase
    {
        public VOuterCornerOuterTab()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterOutterSheating");

            BaseImagePath = @"pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Outer-Corner-Outer-Sheating\";
            BaseImageName = @"LConnectionTree_Tab3";

            // The default images are LConnectionTree_Tab3_2D.png and LConnectionTree_Tab3_3D.png
            // under Outer-Corner-Outer-Sheating in the V folder.
            SetDefaultImages();
        }

        public bool IsModification { get; set; }
    }
}
