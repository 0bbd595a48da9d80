using GarvoLio.Wpf.Extensions.EventsHandlers.WeakAction;

namespace GarvoLio.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A tab that the window can add again or remove through the actions it is given.
    /// </summary>
    public class TreeViewTabProviderWithAddRemove : TreeViewTabProviderBase
    {
        public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction)
        {
            AddTabAction = addTabAction;
            RemoveTabAction = removeTabAction;
        }

        public WeakAction<TreeViewTabProviderWithAddRemove> AddTabAction { get; }
        public WeakAction<TreeViewTabProviderWithAddRemove> RemoveTabAction { get; }
    }
}
