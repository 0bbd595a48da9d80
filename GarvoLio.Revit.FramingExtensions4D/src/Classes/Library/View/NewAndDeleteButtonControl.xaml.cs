/*
 * Code-behind for a XAML UserControl; its constructor just builds the markup, and any behaviour
 * lives in the XAML or bindings.
 */
using System.Windows.Controls;

namespace GarvoLio.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Interaction logic for NewAndDeleteButtonControl.xaml
    /// </summary>
    public partial class NewAndDeleteButtonControl : UserControl
    {
        public NewAndDeleteButtonControl()
        {
            // Loads the control's XAML; fields for named elements are set only once this call
            // finishes.
            InitializeComponent();
        }
    }
}
