/*
 * V-connection tab for the inner corner, outer sheathing. It reuses the L-connection base name
 * LConnectionTree_Tab4 but reads it from the V image folder.
 */
using GarvoLio.Revit.FramingExtensions4D.Classes.Utils;
using GarvoLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using Ac.Mui;

namespace GarvoLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VInnerCornerOuterTab : MouseMoveChangeImageTabBase
    {
        public VInnerCornerOuterTab()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionInnerOuterSheating");

            BaseImagePath = @"pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Inner-Corner-Outer-Sheating\";
            BaseImageName = @"LConnectionTree_Tab4";

            // With a steel tool on a wood host, the Images root becomes ImagesM before the V
            // folder and file name are added.
            SetDefaultImages();
        }

        public bool IsModification { get; set; }
    }
}
