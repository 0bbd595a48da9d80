/*
 * V-connection tab for the inner corner, inner sheathing. It reuses the L-connection base name
 * LConnectionTree_Tab2 but reads it from the V image folder.
 */
using GarvoLio.Revit.FramingExtensions4D.Classes.Utils;
using GarvoLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using Ac.Mui;

namespace GarvoLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VInnerCornerInnerTab : MouseMoveChangeImageTabBase
    {
        public VInnerCornerInnerTab()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionInnerInnerSheating");

            BaseImagePath = @"pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Inner-Corner-Inner-Sheating\";
            BaseImageName = @"LConnectionTree_Tab2";

            // With a wood host and no steel tool, the 2D image is
            // ...\Tabs\V\Inner-Corner-Inner-Sheating\LConnectionTree_Tab2_2D.png.
            SetDefaultImages();
        }

        public bool IsModification { get; set; }
    }
}
