namespace RenraNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// The sheathing settings that the part-configuration tabs are refreshed from.
    /// </summary>
    public class SheathingConfigurationVM
    {
    }
}
