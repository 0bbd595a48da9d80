/*
 * Start-end connection tab for inner sheathing. It shares its tag with the other end-connection
 * tabs and has its own caption and the Start-End-Connection-Inner image folder.
 */
using GarvoLio.Revit.FramingExtensions4D.Classes.Utils;
using GarvoLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using Ac.Mui;

namespace GarvoLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeStartEndInner : MouseMoveChangeImageTabBase
    {
        public FreeStartEndInner()
        {
            TAG = "PartEndConnectionSettingsTab";
            DisplayName = Localization.GetString("globalCaptionStartEndConnectionInnerSheathing");

            BaseImagePath = @"pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\EndConnection\Start-End-Connection-Inner\";
            BaseImageName = @"EndConnectionTree_Tab1";

            // With a non-wood host and no steel tool, the Images root becomes ImagesFloorWood, so
            // the 2D image is
            // ...\ImagesFloorWood\Tabs\EndConnection\Start-End-Connection-Inner\EndConnectionTree_Tab1_2D.png.
            SetDefaultImages();

        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
