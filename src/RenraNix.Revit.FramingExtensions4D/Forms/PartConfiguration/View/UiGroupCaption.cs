namespace RenraNix.Revit.FramingExtensions4D.Forms.PartConfiguration.View
{
    /// <summary>
    /// The caption of a group of settings on a tab, with the suffixes of the 2D and 3D previews
    /// shown while the pointer is over the group.
    /// </summary>
    public class UiGroupCaption
    {
        public string DisplayImage { get; set; }
        public string DisplayImageSecondary { get; set; }
    }
}
