using System.Windows.Controls;

namespace GarvoLio.Revit.SmartTags.Views
{
    /// <summary>
    /// Interaction logic for PreferredPosition.xaml
    /// </summary>
    public partial class PreferredPosition : UserControl
    {
        public PreferredPosition()
        {
            // Loads the XAML layout; code touching its elements must come after this.
            InitializeComponent();
        }
    }
}
