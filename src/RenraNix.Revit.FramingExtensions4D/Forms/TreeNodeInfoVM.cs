namespace RenraNix.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// What one node of the settings tree shows: caption, icon, preview image name and whether it
    /// is visible (it is, until a layout hides it).
    /// </summary>
    public class TreeNodeInfoVM
    {
        public TreeNodeInfoVM(string displayName, string resourceImage, string tag, string previewImageResourceName)
        {
            DisplayName = displayName;
            ResourceImage = resourceImage;
            TAG = tag;
            PreviewResourceImage = previewImageResourceName;
        }

        public string DisplayName { get; set; }
        public string ResourceImage { get; set; }
        public string PreviewResourceImage { get; set; }
        public string TAG { get; set; }
        public bool IsVisible { get; set; } = true;
    }
}
