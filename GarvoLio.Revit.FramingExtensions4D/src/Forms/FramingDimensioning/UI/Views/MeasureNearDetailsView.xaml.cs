/*
 * User control whose constructor loads its XAML layout and adds no behaviour of its own in code.
 */
using System.Windows.Controls;

namespace GarvoLio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasureNearDetailsView.xaml
    /// </summary>
    public partial class MeasureNearDetailsView : UserControl
    {
        public MeasureNearDetailsView()
        {
            InitializeComponent();
        }
    }
}
