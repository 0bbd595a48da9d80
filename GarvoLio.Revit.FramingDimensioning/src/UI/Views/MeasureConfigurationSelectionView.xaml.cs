/*
 * Code-behind for a WPF user control; its layout is defined entirely in the paired XAML markup.
 */
using System.Windows.Controls;

namespace GarvoLio.Revit.FramingDimensioning.UI.Views {
    public partial class MeasureConfigurationSelectionView : UserControl
    {
        public MeasureConfigurationSelectionView()
        {
            InitializeComponent();
        }
    }
}
