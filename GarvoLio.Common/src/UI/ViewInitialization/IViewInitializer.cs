using System.Windows;

namespace GarvoLio.Common.UI.ViewInitialization
{
    /// <summary>
    /// Prepares a window once its controls are built, before it gets its data.
    /// </summary>
    public interface IViewInitializer
    {
        void InitializeView(Window view);
    }
}
