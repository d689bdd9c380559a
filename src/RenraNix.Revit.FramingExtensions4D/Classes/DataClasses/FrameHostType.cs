namespace RenraNix.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// The host a frame is made for; the names are also the icon folders of the settings tree.
    /// </summary>
    public enum FrameHostType
    {
        WallFrame,
        RoofFrame,
        FloorFrame
    }
}
