/*
 * Implements the opening-curve validator so that every curve counts as valid for framing.
 */
using Autodesk.Revit.DB;


namespace RenraNix.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class EmptyValidator : IOpeningCurveValidator
    {
        public bool IsCurveValidForFrame(Curve c)
        {
            // The curve is never read, so even a null curve passes.
            return true;
        }
    }
}
