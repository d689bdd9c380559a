namespace RenraNix.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// The advanced CNC export settings that the CNC tabs are refreshed from.
    /// </summary>
    public class AdvancedConfigVM
    {
    }
}
