/*
 * Code-behind for a user control whose constructor only loads its XAML markup, with no further
 * logic of its own.
 */
using System.Windows;
using System.Windows.Controls;


namespace GarvoLio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Логика взаимодействия для DimensionConfigurationView.xaml
    /// </summary>
    public partial class DimensionConfigurationView : UserControl
    {
        public DimensionConfigurationView()
        {
            InitializeComponent();
        }
    }
}
