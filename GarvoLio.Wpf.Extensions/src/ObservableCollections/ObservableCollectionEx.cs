/*
 * Derives from ObservableCollection<T> without adding or overriding any member.
 */
using System.Collections.ObjectModel;

namespace GarvoLio.Wpf.Extensions.ObservableCollections
{
    public class ObservableCollectionEx<T> : ObservableCollection<T>
    {
    }
}
