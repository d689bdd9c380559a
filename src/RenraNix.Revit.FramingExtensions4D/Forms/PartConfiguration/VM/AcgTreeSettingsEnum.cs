namespace RenraNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// The tags of the part-configuration tabs that several tab kinds share.
    /// </summary>
    public enum AcgTreeSettingsEnum
    {
        PartConnectionSettingsWithSecondaryTab,
        PartEndConnectionSettingsTab
    }
}
