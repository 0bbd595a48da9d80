namespace GarvoLio.Wpf.Extensions
{
    /// <summary>
    /// Constructed by the preloader so that this assembly is loaded before XAML needs it.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
