namespace RenraNix.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// One rule parameter of a framing setting, as the settings tabs show it.
    /// </summary>
    public class RuleParameterExtended
    {
    }
}
