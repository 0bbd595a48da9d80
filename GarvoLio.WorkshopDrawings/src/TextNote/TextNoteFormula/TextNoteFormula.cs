using System.Collections.Generic;

namespace GarvoLio.WorkshopDrawings.TextNote.TextNoteFormula
{
    /// <summary>
    /// A text-note formula: the items it may use and those it has selected, in order.
    /// </summary>
    public class TextNoteFormula
    {
        public List<string> AvailableItems { get; set; } = new List<string>();
        public List<string> SelectedItems { get; set; } = new List<string>();

        /// <summary>
        /// Drops the selected items that are no longer available.
        /// </summary>
        public void SynchronizeSelectedWithAvailabale()
        {
            SelectedItems.RemoveAll(item => !AvailableItems.Contains(item));
        }
    }
}
