namespace RenraNix.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// One rule parameter of a framing setting, as the settings tabs show it, with its value.
    /// </summary>
    public class RuleParameterExtended
    {
        public object ValueObject { get; set; }
    }
}
