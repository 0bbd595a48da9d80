/*
 * Membrane nailing tab. It sets the tag and a localized caption, does not set a group-box caption,
 * and takes its images from MembraneNailing_Tab in the CNC folder.
 */
using GarvoLio.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using GarvoLio.Revit.FramingExtensions4D.Classes.Utils;
using GarvoLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace GarvoLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class MembraneNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public MembraneNailingConfigTab()
        {
            TAG = "MembraneNailingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionMembraneNailing", "Membrane Nailing");

            BaseImagePath = @"pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = @"MembraneNailing_Tab";
            // For a steel tool on a wood host, the Images root becomes ImagesM, giving
            // ...\ImagesM\Tabs\CNC\MembraneNailing_Tab_2D.png.
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
