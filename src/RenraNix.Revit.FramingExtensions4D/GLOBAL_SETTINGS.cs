using RenraNix.CommonControls.UI;

namespace RenraNix.Revit.FramingExtensions4D
{
    /// <summary>
    /// The user's settings that every window reads.
    /// </summary>
    public static class GLOBAL_SETTINGS
    {
        /// <summary>
        /// Shows every node of the settings tree, whatever the tool and layout hide.
        /// </summary>
        public static bool OPEN_ALL_TREE { get; set; }

        public static UserProficiencyLevel UserProficiencySmartDimensions { get; set; } = UserProficiencyLevel.Pro;
    }
}
