/*
 * Plain tree tab with no images or hover behaviour, whose caption and tag the caller supplies at
 * construction.
 */
using GarvoLio.CommonControls.UI.TreeConfiguration.Classes;

namespace GarvoLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class TreeWindowTab : TreeViewTabProviderBase
    {
        public TreeWindowTab(string displayName, string tag)
        {
            TAG = tag;
            DisplayName = displayName;
        }
    }
}
