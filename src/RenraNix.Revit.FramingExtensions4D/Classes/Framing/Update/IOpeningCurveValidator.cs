using Autodesk.Revit.DB;

namespace RenraNix.Revit.FramingExtensions4D.Classes.Framing.Update
{
    /// <summary>
    /// Decides which opening curves take part in framing.
    /// </summary>
    public interface IOpeningCurveValidator
    {
        bool IsCurveValidForFrame(Curve c);
    }
}
