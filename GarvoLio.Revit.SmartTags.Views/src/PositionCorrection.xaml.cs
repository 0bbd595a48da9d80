using System.Windows.Controls;

namespace GarvoLio.Revit.SmartTags.Views
{
    /// <summary>
    /// Interaction logic for PositionCorrection.xaml
    /// </summary>
    public partial class PositionCorrection : UserControl
    {
        public PositionCorrection()
        {
            // Loads the XAML layout; code touching its elements must come after this.
            InitializeComponent();
        }
    }
}
