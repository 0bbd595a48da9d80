/*
 * Groups element type settings by orientation: one TypeSettingsVM for vertical elements and one
 * for horizontal, each holding RuleParameterExtended values for type, width, depth, depth by layer
 * and use-for-all, with no behavior of its own.
 */
using GarvoLio.Revit.Extentions;
using GarvoLio.Revit.FramingExtensions4D.Forms.RP;

namespace GarvoLio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public class VerticalAndHorizontalTypesVM
    {

        /// <summary>
        /// Neither property is initialized here, so both stay null until a caller assigns them.
        /// </summary>
        public TypeSettingsVM VerticalElementsSettings { get; set; }
        public TypeSettingsVM HorizontalElementsSettings { get; set; }

    }

    public class TypeSettingsVM
    {
        public RuleParameterExtended SelectedType { get; set; }
        public RuleParameterExtended Width { get; set; }
        public RuleParameterExtended Depth { get; set; }

        public RuleParameterExtended DepthByLayer { get; set; }
        public RuleParameterExtended UseForAll { get; set; } //Use For All Vertical/Horizontal Elements

    }
}
