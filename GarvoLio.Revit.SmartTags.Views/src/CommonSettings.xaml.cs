using System.Windows.Controls;

namespace GarvoLio.Revit.SmartTags.Views
{
    /// <summary>
    /// Interaction logic for CommonSettings.xaml
    /// </summary>
    public partial class CommonSettings : UserControl
    {
        public CommonSettings()
        {
            // Creates the TagMultiRebarAnnotation check box; the field stays null until this call.
            InitializeComponent();
        }
    }
}
