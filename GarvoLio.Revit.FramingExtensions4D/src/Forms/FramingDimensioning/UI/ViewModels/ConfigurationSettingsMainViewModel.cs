/*
 * Inherits the close request and empty Load from the dimensioning base, adding nothing.
 */
using GarvoLio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace GarvoLio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    public class ConfigurationSettingsMainViewModel : ViewModelBaseForDetails
    {
    }
}
