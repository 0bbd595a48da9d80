/*
 * Code-behind for a XAML UserControl with no logic of its own; its constructor only loads the
 * markup that defines it.
 */
using System.Windows.Controls;

namespace GarvoLio.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Interaction logic for NewAndDeleteButtonControlVertical.xaml
    /// </summary>
    public partial class NewAndDeleteButtonControlVertical : UserControl
    {
        public NewAndDeleteButtonControlVertical()
        {
            // Builds the element tree from XAML; referencing named children before this call would
            // find them unset.
            InitializeComponent();
        }
    }
}
