using System.Windows.Controls;
using GongSolutions.Wpf.DragDrop;

namespace GarvoLio.Revit.SmartTags.Views
{
    /// <summary>
    /// Interaction logic for TaggingDetailsView.xaml
    /// </summary>
    public partial class TaggingRuleDetailsView : UserControl
    {
        public TaggingRuleDetailsView()
        {
            // Loads TaggingDetailsView.xaml, whose x:Class names this class despite the differing
            // file name.
            InitializeComponent();
        }
    }
}
