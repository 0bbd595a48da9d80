/*
 * Gathers elements from the current Revit selection through a shared selection helper, then
 * narrows them to walls, dropping every element that is not a Wall.
 */
using GarvoLio.ElementUtils;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using System.Collections.Generic;

namespace GarvoLio.Revit.FramingExtensions4D.Classes.Selection
{
    public static class WallSelectionManager
    {
        public static List<Wall> GetWallsFromSelection(UIDocument uiDoc) 
        {
            // The helper's list is typed as Element, so the result goes through the Wall filter
            // below before it is returned.
            return ElementWallsToWalls(
                SelectionUtils
                .GetElementsFromSelection(
                uiDoc, 
                GLOBAL_STATE
                .GetBuiltinCategoriesOfToolInt(useWallFilter: false),
                null));
        }
        private static List<Wall> ElementWallsToWalls(List<Element> selectedWalls)
        {
            List<Wall> walls = new List<Wall>();
            foreach (Element item in selectedWalls)
            {
                // The as cast yields null for non-wall elements, so they are skipped rather than
                // throwing; an empty input list gives an empty result.
                var wall = item as Wall;
                if (wall != null)
                {
                    walls.Add(wall);
                }
            }
            return walls;
        }
    }
}
