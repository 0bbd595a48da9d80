using System.Collections.Generic;
using GarvoLio.Revit.FramingExtensions4D.Forms.RP;

namespace GarvoLio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings
{
    /// <summary>
    /// An opening entry whose rule parameters hold further entries, shown on a second tab.
    /// </summary>
    public class DoubleTabOpeningRuleParameterProviderBase : IRuleParameterExtendedProvider
    {
        public string TAG { get; set; }
        public string GroupName { get; set; }
        public StudType StudsType { get; set; }
        public string DisplayName { get; set; }
        public List<RuleParameterExtended> RuleParameters { get; set; } = new List<RuleParameterExtended>();
    }
}
