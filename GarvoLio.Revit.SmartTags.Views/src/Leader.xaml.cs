using System.Windows.Controls;

namespace GarvoLio.Revit.SmartTags.Views
{
    /// <summary>
    /// Interaction logic for Leader.xaml
    /// </summary>
    public partial class Leader : UserControl
    {
        public Leader()
        {
            // Loads the XAML layout; code touching its elements must come after this.
            InitializeComponent();
        }
    }
}
