/*
 * Fluent builder for a TreeViewTabProviderWithAddRemove. InitNew creates an empty builder, and
 * each Set method stores one value and returns the same instance, so calls chain in any order.
 * Build copies the stored values into a new provider. Values that are never set pass their
 * defaults through, and the builder can be reused for more tabs.
 */
using GarvoLio.CommonControls.UI.TreeConfiguration.Classes;
using GarvoLio.Revit.FramingExtensions4D.Classes.Utils;
using GarvoLio.Wpf.Extensions.EventsHandlers.WeakAction;

namespace GarvoLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class AddRemoveConfigurationTabBuilder
    {
        private string _tagName;
        private string _displayName;
        /// <summary>
        /// Default 2D image for built tabs. SetTabInnerImage replaces it, including with null.
        /// </summary>
        private string _tabInnerImage = @"pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\SidingNailing_Tab_2D.png";
        /// <summary>
        /// No Set method changes this field or the group box caption below, so every built tab gets
        /// false and null for them.
        /// </summary>
        private bool _tabOutterImageVisible = false;
        private string _groupBoxDisplayName = null;
        /// <summary>
        /// Both actions stay null unless set, and they go to the provider's constructor unchanged.
        /// </summary>
        private WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction = null;
        private WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction = null;
        private object _dataContext = null;

        public static AddRemoveConfigurationTabBuilder InitNew()
        {
            return new AddRemoveConfigurationTabBuilder();
        }

        public   AddRemoveConfigurationTabBuilder SetTagName(string tagName)
        {
            _tagName = tagName;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetDisplayName(string displayName)
        {
            _displayName = displayName;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetTabInnerImage(string tabInnerImage)
        {
            _tabInnerImage = tabInnerImage;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetAddTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _addTabAction = action;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetRemoveTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _removeTabAction = action;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetDataContext(object dataContext)
        {
            _dataContext = dataContext;
            return this;
        }

        /// <summary>
        /// Creates a new provider on each call and leaves the fields untouched, so a second call
        /// gives another provider with the same values and the same data context object.
        /// </summary>
        public TreeViewTabProviderWithAddRemove Build()
        {
            return new TreeViewTabProviderWithAddRemove(_addTabAction, _removeTabAction)
            {
                TAG = _tagName,
                DisplayName = _displayName,
                TabInnerImage = _tabInnerImage,
                TabOutterImageVisible = _tabOutterImageVisible,
                GroupBoxDisplayName = _groupBoxDisplayName,
                Data = _dataContext
            };
        }
    }
}
