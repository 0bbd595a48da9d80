/*
 * A class for sheathing configuration, with no members of its own.
 */
namespace GarvoLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    public class SheathingConfigurationVM
    {
    }
}
