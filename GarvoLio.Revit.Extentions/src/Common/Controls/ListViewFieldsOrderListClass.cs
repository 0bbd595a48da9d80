/*
 * Supports reordering list view rows: a holder pairs a ListViewItem with its current and default
 * positions and check state, a comparer orders holders by default position, and a helper maps
 * three English group names to localized labels when the UI language is not English.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace GarvoLio.Revit.Extentions.Common.Controls
{
    public class ListViewFieldsOrderListClass
    {
        public ListViewItem clone;
        public int currentIndex;
        /// <summary>
        /// The only field the comparer below reads.
        /// </summary>
        public int defaultIndex;
        public bool check;

        public ListViewFieldsOrderListClass(ListViewItem clone, int currentIndex, int defaultIndex, bool check)
        {
            this.clone = clone;
            this.currentIndex = currentIndex;
            this.defaultIndex = defaultIndex;
            this.check = check;
        }
    }

    public class ListViewFieldsTranslation
    {
        public static string TranslateGroupField(string value)
        {
            if (Ac.Mui.Localization.Language == "en")
            {
                // No translation needed
                return value;
            }
            else
            {
                // Only these exact, case-sensitive names are mapped; any other value falls through
                // unchanged.
                if (value == "Identity Data")
                {
                    return Ac.Mui.Localization.GetString("labelIdentityData", "Identity Data.");
                }
                else if (value == "Other")
                {
                    return Ac.Mui.Localization.GetString("labelOther", "Other.");
                }
                else if (value == "Graphics")
                {
                    return Ac.Mui.Localization.GetString("labelGraphics", "Graphics.");
                }

                // No localization found so return the default string
                return value;
            }
        }
    }

    public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
    {
        public int Compare(ListViewFieldsOrderListClass index1, ListViewFieldsOrderListClass index2)
        {
            // Ascending by defaultIndex: holders with defaults 3 and 1 compare positive, so 1
            // comes first. A null holder throws.
            return index1.defaultIndex.CompareTo(index2.defaultIndex);
        }
    }
}
