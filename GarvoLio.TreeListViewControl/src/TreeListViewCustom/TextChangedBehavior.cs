/*
 * A class with no members, in the tree list view control.
 */
namespace GarvoLio.TreeListViewControl.TreeListViewCustom
{
    public class TextChangedBehavior
    {
    }
}
