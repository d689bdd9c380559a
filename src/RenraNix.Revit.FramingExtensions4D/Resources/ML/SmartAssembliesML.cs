using RenraNix.Revit.FramingExtensions4D.Classes.Utils;

namespace RenraNix.Revit.FramingExtensions4D.Resources.ML
{
    public static class SmartAssembliesML
    {
        /// <summary>
        /// This library's translation of a smart assemblies code.
        /// </summary>
        public static string GetString(string mlCode)
        {
            return FramingLocalizationUtils.GetString(mlCode);
        }
    }
}
