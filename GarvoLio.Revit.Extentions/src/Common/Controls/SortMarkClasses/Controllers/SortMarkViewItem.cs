/*
 * Holds one item's current and new mark plus four sort-mark ids as settable strings, and renders
 * them all as one labeled line.
 */
namespace GarvoLio.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers
{
    public class SortMarkViewItem
    {
        public string CurrentMark { get; set; }
        public string NewMark { get; set; }
        public string SortMarkId { get; set; }
        public string LastSortMarkId { get; set; }
        public string CalculatedSortMarkId { get; set; }

        public string LastCalculatedSortMarkId { get; set; }

        public override string ToString()
        {
            // Null properties print as empty text, since string concatenation treats null as
            // empty; the calculated ids appear under "Index" labels.
            return "CurrentMark : " + CurrentMark + ", New Mark : " + NewMark + ", Sort Mark Id : " + SortMarkId +
                   ", Last Sort Mark Id : " + LastSortMarkId + ", Calculated Index : " + CalculatedSortMarkId +
                   ", Last Calculated Index : " + LastCalculatedSortMarkId;
        }
    }
}
