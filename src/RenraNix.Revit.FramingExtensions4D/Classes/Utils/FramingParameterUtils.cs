using Autodesk.Revit.DB;

namespace RenraNix.Revit.FramingExtensions4D.Classes.Utils
{
    public static class FramingParameterUtils
    {
        /// <summary>
        /// Sets the element's parameter of that name; an element without it is left as it is.
        /// </summary>
        public static void SetParameterValue(Element element, string parameterName, string value)
        {
            element.LookupParameter(parameterName)?.Set(value);
        }
    }
}
