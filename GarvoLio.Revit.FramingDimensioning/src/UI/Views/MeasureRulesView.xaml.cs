/*
 * Thin code-behind for a XAML-defined WPF user control.
 */
using System.Windows.Controls;

namespace GarvoLio.Revit.FramingDimensioning.UI.Views {
    public partial class MeasureRulesView : UserControl
    {
        public MeasureRulesView()
        {
            InitializeComponent();
        }
    }
}
