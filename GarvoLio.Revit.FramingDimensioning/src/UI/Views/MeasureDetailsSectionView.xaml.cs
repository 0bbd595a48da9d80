/*
 * WPF user control whose only code loads its XAML-defined layout.
 */
using System.Windows.Controls;

namespace GarvoLio.Revit.FramingDimensioning.UI.Views
{
    public partial class MeasureDetailsSectionView : UserControl
    {
        public MeasureDetailsSectionView()
        {
            InitializeComponent();
        }
    }
}
