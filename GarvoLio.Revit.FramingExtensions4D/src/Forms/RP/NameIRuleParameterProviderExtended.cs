using GarvoLio.Wpf.Extensions.ObservableCollections;

namespace GarvoLio.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// A tab of the live configuration tree with its entries.
    /// </summary>
    public class NameIRuleParameterProviderExtended
    {
        public string TAG { get; set; }
        public string Name { get; set; }
        public string ImageResourceName { get; set; }
        public bool IsVisible { get; set; } = true;
        public ObservableCollectionEx<IRuleParameterExtendedProvider> RuleParamProvider { get; set; } = new ObservableCollectionEx<IRuleParameterExtendedProvider>();
    }
}
