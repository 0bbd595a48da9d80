/*
 * Pairs a Revit Element with a KeyValue; the constructor stores both references unchecked, and
 * both public fields stay writable afterwards.
 */
using Autodesk.Revit.DB;
using GarvoLio.ElementExtentions.StorageClasses;

namespace GarvoLio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util {
    public class ElementAndKeyValue {
        public Element Element;
        public KeyValue KeyValue;

        public ElementAndKeyValue(Element element, KeyValue keyValue) {
            this.Element = element;
            this.KeyValue = keyValue;
        }
    }
}
