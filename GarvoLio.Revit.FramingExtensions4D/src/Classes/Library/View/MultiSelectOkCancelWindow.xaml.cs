/*
 * Code-behind for a view built from XAML; its constructor only loads that markup.
 */
using System.Windows;

namespace GarvoLio.Revit.FramingExtensions4D.Classes.Library.View
{
    public partial class MultiSelectOkCancelWindow
    {
        public MultiSelectOkCancelWindow()
        {
            InitializeComponent();
        }
    }
}
