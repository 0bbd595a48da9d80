using System.Windows.Controls;

namespace GarvoLio.Wpf.Styles.Controls
{
    /// <summary>
    /// An image drawn by its template, which a resource reference sets.
    /// </summary>
    public class XamlImage : Control
    {
    }
}
