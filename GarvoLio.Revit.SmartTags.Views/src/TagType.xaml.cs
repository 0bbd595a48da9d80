using System.Windows.Controls;

namespace GarvoLio.Revit.SmartTags.Views
{
    /// <summary>
    /// Interaction logic for TagType.xaml
    /// </summary>
    public partial class TagType : UserControl
    {
        public TagType()
        {
            // Loads the XAML layout; code touching its elements must come after this.
            InitializeComponent();
        }
    }
}
