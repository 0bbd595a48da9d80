/*
 * Free-end end connection tab. Its tag PartEndConnectionSettingsTab is also used by
 * FreeStartEndInner and FreeStartEndOuter, while its caption and Free-End-Outer image folder are
 * its own.
 */
using GarvoLio.Revit.FramingExtensions4D.Classes.Utils;
using GarvoLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using Ac.Mui;

namespace GarvoLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeEndEndTabProvider : MouseMoveChangeImageTabBase
    {
        public FreeEndEndTabProvider()
        {
            TAG = "PartEndConnectionSettingsTab";
            DisplayName = Localization.GetString("globalCaptionFreeEndEndConnectionSheathing");

            BaseImagePath = @"pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\EndConnection\Free-End-Outer\";
            BaseImageName = @"EndConnectionTree_Tab4";

            // Builds EndConnectionTree_Tab4_2D.png and EndConnectionTree_Tab4_3D.png from that
            // folder.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
