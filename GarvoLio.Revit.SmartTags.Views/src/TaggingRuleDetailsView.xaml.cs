/*
 * Code-behind for a WPF user control whose constructor only builds the UI declared in its XAML.
 */
using System.Windows.Controls;
using GongSolutions.Wpf.DragDrop;

namespace GarvoLio.Revit.SmartTags.Views
{
    /// <summary>
    /// Interaction logic for TaggingRuleDetailsView.xaml
    /// </summary>
    public partial class TaggingRuleDetailsView : UserControl
    {
        public TaggingRuleDetailsView()
        {
            // Loads the XAML content; without this call the control shows nothing and its named
            // elements stay null.
            InitializeComponent();
        }
    }
}
