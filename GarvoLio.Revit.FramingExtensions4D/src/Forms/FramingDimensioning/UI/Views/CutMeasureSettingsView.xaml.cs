using System.Windows.Controls;

namespace GarvoLio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class CutMeasureSettingsView : UserControl
    {
        /// <summary>
        /// Markup only; settings are bound through DataContext.
        /// </summary>
        public CutMeasureSettingsView()
        {
            InitializeComponent();
        }
    }
}
