/*
 * Code-behind for a XAML UserControl; it adds no logic, and its constructor only builds the
 * control's element tree from the markup.
 */
using System.Windows.Controls;

namespace GarvoLio.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Interaction logic for MultiSelectWithNewDelete.xaml
    /// </summary>
    public partial class MultiSelectWithNewDelete : UserControl
    {
        public MultiSelectWithNewDelete()
        {
            // Elements named in the XAML stay null until this returns, so any constructor code
            // added later belongs after it.
            InitializeComponent();
        }
    }
}
