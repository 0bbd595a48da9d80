/*
 * Holds a view, the elements to tag in it, and a tagging configuration together as settable
 * properties, with no logic of its own.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using GarvoLio.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers;
using GarvoLio.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags;
using System.Collections.Generic;

namespace GarvoLio.Revit.SmartTags
{
    class ElementsToTag
    {
        public View View { get; set; }
        public List<ElementOrLinkedElement> ElementsComb { get; set; }
        public TaggingConfiguration TagConfig { get; set; }
    }
}
