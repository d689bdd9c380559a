using RenraNix.Revit.FramingExtensions4D.Classes.DataClasses;

namespace RenraNix.Revit.FramingExtensions4D.Classes.IUiExtentions
{
    /// <summary>
    /// A sub-tab of a settings tree tab: the rules of one kind of framing member.
    /// </summary>
    public interface IRuleParameterExtendedProvider
    {
        string TAG { get; }
        string GroupName { get; }
        StudType StudsType { get; }
        string DisplayName { get; set; }
    }
}
