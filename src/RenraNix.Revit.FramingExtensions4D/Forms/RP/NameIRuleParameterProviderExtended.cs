using RenraNix.Revit.FramingExtensions4D.Classes.IUiExtentions;
using RenraNix.Wpf.Extensions.ObservableCollections;

namespace RenraNix.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// A tab of the settings tree: its caption, icon and visibility, and the sub-tabs it holds.
    /// </summary>
    public class NameIRuleParameterProviderExtended
    {
        public string TAG { get; set; }
        public string Name { get; set; }
        public string ImageResourceName { get; set; }
        public bool IsVisible { get; set; } = true;
        public ObservableCollectionEx<IRuleParameterExtendedProvider> RuleParamProvider { get; set; }
    }
}
