namespace RenraNix.Revit.FramingExtensions4D
{
    /// <summary>
    /// The host of the frame being configured: a wall (the wooden frame), a floor or a roof.
    /// </summary>
    public enum FrameType
    {
        WOODEN_FRAME,
        FLOOR_FRAME,
        ROOF_FRAME
    }
}
