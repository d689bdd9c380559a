namespace RenraNix.CommonControls.UI
{
    /// <summary>
    /// How much of the settings a user is shown.
    /// </summary>
    public enum UserProficiencyLevel
    {
        Pro
    }
}
