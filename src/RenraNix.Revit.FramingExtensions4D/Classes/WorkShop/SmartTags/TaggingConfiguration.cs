namespace RenraNix.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags
{
    /// <summary>
    /// The settings by which elements in a view are tagged.
    /// </summary>
    public class TaggingConfiguration
    {
    }
}
