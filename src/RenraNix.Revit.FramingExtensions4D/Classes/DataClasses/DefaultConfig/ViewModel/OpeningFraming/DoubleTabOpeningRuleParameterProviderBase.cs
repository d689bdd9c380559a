using System.Collections.Generic;
using RenraNix.Revit.FramingExtensions4D.Classes.IUiExtentions;
using RenraNix.Revit.FramingExtensions4D.Forms.RP;

namespace RenraNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.OpeningFraming
{
    /// <summary>
    /// The rules of an opening member shown on two tabs; a rule's value may hold the providers of
    /// the nested tabs.
    /// </summary>
    public class DoubleTabOpeningRuleParameterProviderBase : IRuleParameterExtendedProvider
    {
        public string TAG { get; set; }
        public string GroupName { get; set; }
        public StudType StudsType { get; set; }
        public string DisplayName { get; set; }
        public List<RuleParameterExtended> RuleParameters { get; } = new List<RuleParameterExtended>();
    }
}
