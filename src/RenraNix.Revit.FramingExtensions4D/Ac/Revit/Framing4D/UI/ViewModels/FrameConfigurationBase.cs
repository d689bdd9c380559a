/*
 * Holds one frame configuration entry: a name, a guid, a configuration type and a structural
 * material type, plus a display name that falls back to Name when blank. GetNone builds a
 * placeholder entry for the NONE type whose name is that enum's description. The subclass adds an
 * API thickness that is kept out of XML, so deserialized instances keep its -1 default.
 */
using System.Xml.Serialization;
using RenraNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using RenraNix.Revit.FramingExtensions4D.Classes.Utils;
using Autodesk.Revit.DB.Structure;

namespace Ac.Revit.Framing4D.UI.ViewModels
{
    /// <summary>
    /// Default config item data source view model for WallFrameCreation and FloorFrameCreation
    /// </summary>
    public class FrameConfigurationBase
    {
        private string _name;
        private string _displayName;
        private string _guid;
        private ConfigurationType _ct;
        public ConfigurationType Ct { get { return _ct; } set { _ct = value; } }
        public string Name { get { return _name; } set { _name = value; } }
        [XmlIgnore]
        public string DisplayName { get { return string.IsNullOrWhiteSpace(_displayName) ? Name : _displayName; } set { _displayName = value; } }
        public string Guid { get { return _guid; } set { _guid = value; } }
        public StructuralMaterialType StrMaterialType = StructuralMaterialType.Wood;
        public FrameConfigurationBase() { }

        public FrameConfigurationBase(string name, string guid, ConfigurationType configurationType, int structuralMaterialType, string displayName = null)
        {
            _name = name;
            _guid = guid;
            Ct = configurationType;
            try
            {
                // Casting an int to an enum keeps any integer, so an out-of-range value becomes an
                // undefined StructuralMaterialType rather than Wood.
                StrMaterialType = (StructuralMaterialType)structuralMaterialType;
            }
            catch { }
            _displayName = displayName;
        }

        public static FrameConfigurationBase GetNone()
        {
            // The placeholder uses guid "-1" and material value 0, with no display name, so its
            // DisplayName equals the NONE description.
            return new FrameConfigurationBase(GetNoneString(), "-1", ConfigurationType.NONE, 0);
        }

        public static string GetNoneString()
        {
            return EnumHellper.GetDescription(ConfigurationType.NONE);
        }
    }

    public class FrameConfigurationBaseSmartWalls : FrameConfigurationBase
    {
        [XmlIgnore] public double ThicknessApi = -1;

        public FrameConfigurationBaseSmartWalls() { }

        /// <summary>
        /// No display name is passed to the base constructor, so DisplayName always falls back to
        /// Name for entries built here.
        /// </summary>
        public FrameConfigurationBaseSmartWalls(string name, string guid, ConfigurationType configurationType, int structuralMaterialType, double thicknessApi)
            : base(name, guid, configurationType, structuralMaterialType)
        { ThicknessApi = thicknessApi; }
    }
}
