/*
 * User control whose constructor does nothing but load its XAML markup.
 */
using System.Windows.Controls;
using System.Windows;

namespace GarvoLio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class GroupingView : UserControl
    {
        public GroupingView()
        {
            InitializeComponent();
        }
    }
}
