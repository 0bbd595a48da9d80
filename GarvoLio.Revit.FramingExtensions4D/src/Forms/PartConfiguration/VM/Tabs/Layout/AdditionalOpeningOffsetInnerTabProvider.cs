/*
 * Inner-sheathing tab for additional opening offsets. It has the tag AdditionalOpeningOffsetTab, a
 * caption from the inner sheathing key, and images from the sheathing-layout folder with base name
 * Sheathing_LayoutTree_Tab1.
 */
using GarvoLio.Revit.FramingExtensions4D.Classes.Utils;
using GarvoLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace GarvoLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class AdditionalOpeningOffsetInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public AdditionalOpeningOffsetInnerTabProvider()
        {
            TAG = "AdditionalOpeningOffsetTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating", "");

            BaseImagePath = @"pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
            BaseImageName = @"Sheathing_LayoutTree_Tab1";

            // Gives Sheathing_LayoutTree_Tab1_2D.png and Sheathing_LayoutTree_Tab1_3D.png, the
            // same files the other inner layout tabs use.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
