namespace RenraNix.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    /// <summary>
    /// A custom framing join layout, as offered for copying.
    /// </summary>
    public class CustomConnectionBaseBase
    {
    }
}
