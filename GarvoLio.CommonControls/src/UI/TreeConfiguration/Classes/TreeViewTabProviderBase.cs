using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace GarvoLio.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A tab of a configuration tree window: its tag, captions, 2D (inner) and 3D (outer)
    /// pictures and the data it edits. Changes are announced so the bound view follows them.
    /// </summary>
    public class TreeViewTabProviderBase : INotifyPropertyChanged
    {
        private string _tag;
        private string _displayName;
        private string _groupBoxDisplayName;
        private string _tabInnerImage;
        private string _tabOutterImage;
        private bool _tabOutterImageVisible = true;
        private object _data;

        public event PropertyChangedEventHandler PropertyChanged;

        public string TAG { get => _tag; set => Set(ref _tag, value); }
        public string DisplayName { get => _displayName; set => Set(ref _displayName, value); }
        public string GroupBoxDisplayName { get => _groupBoxDisplayName; set => Set(ref _groupBoxDisplayName, value); }
        public string TabInnerImage { get => _tabInnerImage; set => Set(ref _tabInnerImage, value); }
        public string TabOutterImage { get => _tabOutterImage; set => Set(ref _tabOutterImage, value); }
        public bool TabOutterImageVisible { get => _tabOutterImageVisible; set => Set(ref _tabOutterImageVisible, value); }
        public object Data { get => _data; set => Set(ref _data, value); }

        private void Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
