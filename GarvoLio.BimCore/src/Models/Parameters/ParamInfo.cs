/*
 * Mutable description of a parameter: identifier, name, origin, Revit storage type and read-only
 * flag.
 */
using Autodesk.Revit.DB;
using GarvoLio.BimCore.Enums;

namespace GarvoLio.BimCore.Models.Parameters
{
    public class ParamInfo
    {
        /// <summary>
        /// Leaves Uid and Name null and Source at Internal, the enum's first member.
        /// </summary>
        public ParamInfo() { }

        public ParamInfo(string uid, string name)
        {
            Uid = uid;
            Name = name;
        }

        public string Uid { get; set; }
        public string Name { get; set; }
        public ParameterSource Source { get; set; }
        public StorageType ParamStorageType { get; set; }
        public bool IsReadOnly { get; set; }
    }
}
