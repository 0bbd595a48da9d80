/*
 * User control that loads its XAML and makes the OrderedMeasureDetails element both a drag source
 * and a drop target through GongSolutions drag-and-drop.
 */
using System.Windows.Controls;
using GongSolutions.Wpf.DragDrop;

namespace GarvoLio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class MeasureRuleCommonSettingsView : UserControl
    {
        public MeasureRuleCommonSettingsView()
        {
            InitializeComponent();
            DragDrop.SetIsDragSource(OrderedMeasureDetails, true);
            DragDrop.SetIsDropTarget(OrderedMeasureDetails, true);
        }
    }

}
