/*
 * L-connection tab for the outer corner, inner sheathing. It sets the shared connection tag, a
 * localized caption, and the Outer-Corner-Inner-Sheating folder with base name
 * LConnectionTree_Tab1, then builds the default images.
 */
using GarvoLio.Revit.FramingExtensions4D.Classes.Utils;
using GarvoLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using Ac.Mui;

namespace GarvoLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LOutterCornerInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public LOutterCornerInnerTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterInnerSheating");

            BaseImagePath = @"pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\L\Outer-Corner-Inner-Sheating\";
            BaseImageName = @"LConnectionTree_Tab1";

            // With a wood host and a steel tool, the inner image becomes
            // ...\ImagesM\Tabs\L\Outer-Corner-Inner-Sheating\LConnectionTree_Tab1_2D.png.
            SetDefaultImages();
        }

        public bool IsModification { get; set; }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
