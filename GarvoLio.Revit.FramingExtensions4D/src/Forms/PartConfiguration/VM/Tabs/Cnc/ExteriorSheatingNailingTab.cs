/*
 * Exterior sheathing nailing tab whose caption and group-box caption come from localization codes
 * and second arguments supplied by the caller, so each caller chooses the labels. Its images are
 * the CNC nailing set.
 */
using GarvoLio.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using GarvoLio.Revit.FramingExtensions4D.Classes.Utils;
using GarvoLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace GarvoLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ExteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        public ExteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault)
        {
            TAG = "ExteriorSheatingNailingTab";
            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);

            BaseImagePath = @"pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = @"CNC_Nailing_Tab1";

            // Builds CNC_Nailing_Tab1_2D.png and CNC_Nailing_Tab1_3D.png under the CNC folder, the
            // same files CncNailingTab uses.
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
