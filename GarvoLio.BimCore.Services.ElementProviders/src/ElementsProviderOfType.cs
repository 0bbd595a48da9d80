/*
 * Returns, for any Revit document given, the element list that
 * CollectorUtils.GetElementsOfCategoryClass builds for a type fixed once at construction.
 */
namespace GarvoLio.BimCore.Services.ElementProviders
{
    using System;
    using System.Collections.Generic;
    using GarvoLio.Common.ValueProviders.Interfaces;
    using Autodesk.Revit.DB;
    using ElementUtils;
    
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
    {
        /// <summary>
        /// Kept from the constructor and passed unchanged to every Provide call.
        /// </summary>
        private Type _type;

        public ElementsProviderOfType(Type type)
        {
            _type = type;
        }

        public List<Element> Provide(Document doc)
        {
            return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
        }
    }
}
