/*
 * Records the identity and size of a type, copied from a CommonTypeInfoBase, a SerializedType or
 * separate values, and checks either source against it by identity alone.
 */
namespace GarvoLio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public class OriginalTypeInfoNotFoundInCurrentProject
    {
        /// <summary>
        /// Name of type that was not found in current project.
        /// </summary>
        public string TypeName { get; set; }

        /// <summary>
        /// Get-only, so once a constructor sets it, it stays fixed, unlike the other properties.
        /// </summary>
        public string TypeFamilyName { get; }

        public string TypeUID { get; set; }

        public double Width { get; set; }

        public double Depth { get; set; }

        public OriginalTypeInfoNotFoundInCurrentProject(CommonTypeInfoBase commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }

        public OriginalTypeInfoNotFoundInCurrentProject(OpeningModel.Configurations.LayeredTypes.SerializedType commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }

        /// <summary>
        /// Takes the family name before the type name; swapping these arguments would make
        /// IsEqaulTo never match.
        /// </summary>
        public OriginalTypeInfoNotFoundInCurrentProject(string typeFamilyName, string typeName, string typeUid, double width, double depth)
        {
            TypeFamilyName = typeFamilyName;
            TypeName = typeName;
            TypeUID = typeUid;
            Width = width;
            Depth = depth;
        }

        /// <summary>
        /// Compares TypeName, TypeFamilyName and TypeUID with ordinal string equality; Width and
        /// Depth are ignored, so a resized type with the same identity still matches, and null
        /// gives false.
        /// </summary>
        public bool IsEqaulTo(CommonTypeInfoBase commonTypeInfo)
        {
            return commonTypeInfo != null
                && commonTypeInfo.TypeName == TypeName
                && commonTypeInfo.TypeFamilyName == TypeFamilyName
                && commonTypeInfo.TypeUID == TypeUID;
        }

        /// <summary>
        /// Same identity check as above, applied to a SerializedType.
        /// </summary>
        public bool IsEqaulTo(OpeningModel.Configurations.LayeredTypes.SerializedType commonTypeInfo)
        {
            return commonTypeInfo != null
                && commonTypeInfo.TypeName == TypeName
                && commonTypeInfo.TypeFamilyName == TypeFamilyName
                && commonTypeInfo.TypeUID == TypeUID;
        }
    }
}
