using System.ComponentModel;

namespace RenraNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config
{
    /// <summary>
    /// The kind of frame a configuration builds; NONE is the entry for no configuration.
    /// </summary>
    public enum ConfigurationType
    {
        [Description("None")]
        NONE,
        Wood,
        WoodLog,
        Siding,
        VerticalSiding,
        Batting
    }
}
