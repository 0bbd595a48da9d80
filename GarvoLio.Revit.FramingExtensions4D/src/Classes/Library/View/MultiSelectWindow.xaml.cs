/*
 * Code-behind for a XAML view whose constructor runs a preload step before building its markup.
 */
using System.Windows;
using GarvoLio.Wpf.Preload;

namespace GarvoLio.Revit.FramingExtensions4D.Classes.Library.View
{
    public partial class MultiSelectWindow
    {
        public MultiSelectWindow()
        {
            // The call comes ahead of InitializeComponent, so it completes before any XAML is
            // parsed.
            Preloader.Load();
            InitializeComponent();
        }
    }
}
