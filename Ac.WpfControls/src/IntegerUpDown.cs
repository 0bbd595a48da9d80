using System.Windows.Controls;

namespace Ac.WpfControls
{
    /// <summary>
    /// Up-down box for whole numbers, drawn by its template.
    /// </summary>
    public class IntegerUpDown : Control
    {
    }
}
