/*
 * WPF user control with its layout defined only in XAML.
 */
using System.Windows.Controls;

namespace GarvoLio.Revit.FramingDimensioning.UI.Views {
    public partial class MeasureRuleDetailsView : UserControl
    {
        public MeasureRuleDetailsView()
        {
            // Fields for named XAML elements stay unset until this runs.
            InitializeComponent();
        }
    }
}
