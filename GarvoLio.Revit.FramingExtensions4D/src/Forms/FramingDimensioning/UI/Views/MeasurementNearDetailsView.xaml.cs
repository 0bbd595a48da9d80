/*
 * User control whose constructor loads its XAML layout and adds no other behaviour in the
 * code-behind.
 */
using System.Windows.Controls;

namespace GarvoLio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasurementNearDetailsView.xaml
    /// </summary>
    public partial class MeasurementNearDetailsView : UserControl
    {
        public MeasurementNearDetailsView()
        {
            InitializeComponent();
        }
    }
}
