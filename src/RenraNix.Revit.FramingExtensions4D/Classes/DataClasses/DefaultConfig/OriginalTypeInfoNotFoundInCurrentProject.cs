/*
 * Holds a framing type's family name, type name and UID together with its width and depth, copied
 * from a CommonTypeInfoBase, from a serialized layered type or from raw values. Matching against
 * another type uses only the three identity strings, so entries whose dimensions differ still
 * count as equal.
 */
using RenraNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel;
using Autodesk.Revit.DB;
using RenraNix.Revit.FramingExtensions4D.Classes.DataClasses.FramingComponentInfo;
using System.Xml.XPath;
using RenraNix.Revit.FramingExtensions4D.Classes.DataClasses.FramingComponentInfo.LayeredTypes;

namespace RenraNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public class OriginalTypeInfoNotFoundInCurrentProject
    {
        public string TypeName { get; set; }
        /// <summary>
        /// Has no setter, so only the constructors can assign the family name, unlike the other
        /// properties.
        /// </summary>
        public string TypeFamilyName { get; }
        public string TypeUID { get; set; }

        public double Width { get; set; }
        public double Depth { get; set; }


        /// <summary>
        /// Reads the argument's members without a null check, so commonTypeInfo must not be null.
        /// </summary>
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
        /// Family name comes before type name here, the reverse of the property order, so
        /// positional callers must follow this order.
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
        /// Returns false for null and otherwise compares the strings with ==, which is ordinal, so
        /// two null names count as equal.
        /// </summary>
        public bool IsEqaulTo(CommonTypeInfoBase commonTypeInfo)
        {
            return commonTypeInfo != null && (commonTypeInfo.TypeName == TypeName && commonTypeInfo.TypeFamilyName == TypeFamilyName && commonTypeInfo.TypeUID == TypeUID);
        }

        public bool IsEqaulTo(OpeningModel.Configurations.LayeredTypes.SerializedType commonTypeInfo)
        {
            // Same identity-only rule as the other overload: Width and Depth never take part.
            return commonTypeInfo != null && (commonTypeInfo.TypeName == TypeName && commonTypeInfo.TypeFamilyName == TypeFamilyName && commonTypeInfo.TypeUID == TypeUID);
        }



    }
}
