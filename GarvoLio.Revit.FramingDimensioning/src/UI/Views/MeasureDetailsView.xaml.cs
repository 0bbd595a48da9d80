/*
 * Markup-only WPF user control; its constructor just builds the XAML element tree.
 */
using System.Windows.Controls;

namespace GarvoLio.Revit.FramingDimensioning.UI.Views {
    public partial class MeasureDetailsView : UserControl
    {
        public MeasureDetailsView()
        {
            InitializeComponent();
        }
    }
}
