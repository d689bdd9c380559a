/*
 * Pairs one TypeSettingsVM for vertical elements with one for horizontal elements, each holding
 * five RuleParameterExtended values.
 */
using RenraNix.Revit.FramingExtensions4D.Forms.RP;

namespace RenraNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public class VerticalAndHorizontalTypesVM
    {
        public TypeSettingsVM VerticalElementsSettings { get; set; }
        public TypeSettingsVM HorizontalElementsSettings { get; set; }
    }

    /// <summary>
    /// Both settings properties above use this one type, so a property added here applies to
    /// vertical and horizontal elements alike.
    /// </summary>
    public class TypeSettingsVM
    {
        public RuleParameterExtended SelectedType { get; set; }
        public RuleParameterExtended Width { get; set; }
        public RuleParameterExtended Depth { get; set; }
        public RuleParameterExtended DepthByLayer { get; set; }
        public RuleParameterExtended UseForAll { get; set; }
    }
}
