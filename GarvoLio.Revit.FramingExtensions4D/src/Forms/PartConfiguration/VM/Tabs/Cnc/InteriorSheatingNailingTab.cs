/*
 * Interior sheathing nailing tab. Apart from its tag, it is built exactly like
 * ExteriorSheatingNailingTab, with captions from caller-supplied localization codes and the CNC
 * nailing images.
 */
using GarvoLio.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using GarvoLio.Revit.FramingExtensions4D.Classes.Utils;
using GarvoLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace GarvoLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class InteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        public InteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault)
        {
            TAG = "InteriorSheatingNailingTab";
            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);

            BaseImagePath = @"pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = @"CNC_Nailing_Tab1";

            // Runs last so the image URIs use the folder and base name set just above. For
            // example, with a wood host and no steel tool the result is
            // ...\Tabs\CNC\CNC_Nailing_Tab1_2D.png.
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
