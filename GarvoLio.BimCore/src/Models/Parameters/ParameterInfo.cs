/*
 * Describes a parameter by name and Revit storage type, both fixed at construction, with a
 * settable virtual flag and identifier.
 */
using Autodesk.Revit.DB;

namespace GarvoLio.BimCore.Models.Parameters
{
    public class ParameterInfo
    {
        public ParameterInfo(string name, StorageType storageType)
        {
            Name = name;
            StorageType = storageType;
        }

        public string Name { get; }
        public StorageType StorageType { get; }
        public bool Virtual { get; set; }
        public string Uid { get; set; }
    }
}
