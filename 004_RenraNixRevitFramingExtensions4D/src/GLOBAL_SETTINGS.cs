using RenraNix.CommonControls.UI;

namespace RenraNix.Revit.FramingExtensions4D
{
    /// <summary>
    /// The user's settings that every window reads.
    /// </summary>
    public static class GLOBAL_SETTINGS
    {
        public static UserProficiencyLevel UserProficiencySmartDimensions { get; set; } = UserProficiencyLevel.Pro;
    }
}
