using GarvoLio.Revit.FramingExtensions4D.Forms.RP;

namespace GarvoLio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings
{
    public class NoggingBlockVm : IRuleParameterExtendedProvider
    {
        public string TAG { get; set; }
        public string GroupName { get; set; }
        public StudType StudsType { get; set; }
        public string DisplayName { get; set; }

        /// <summary>
        /// Position of the block among its repetitions, from 0.
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// " 2" for index 1, " 3" for index 2 and so on; the first block (0) gets nothing.
        /// </summary>
        public string GetIndexString()
        {
            return Index > 0 ? " " + (Index + 1) : "";
        }
    }
}
