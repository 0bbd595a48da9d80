/*
 * A named, GUID-identified batch numbering configuration, flagged when it is one of the predefined
 * ones.
 */
namespace GarvoLio.Revit.FramingExtensions4D.SortMark.BuisnessLogic.BatchNumbering.Persistance
{
    public class ElementsBatchNumeringConfiguration
    {
        public string ConfigurationName { get; set; }
        public string GUID { get; set; }
        public bool IsPedefinedConfig { get; set; }
    }
}
