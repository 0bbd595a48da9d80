/*
 * A class in the CNC export configuration namespace, without members.
 */
namespace GarvoLio.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    public class AdvancedConfigVM
    {
    }
}
