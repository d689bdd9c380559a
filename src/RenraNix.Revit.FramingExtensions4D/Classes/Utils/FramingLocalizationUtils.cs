namespace RenraNix.Revit.FramingExtensions4D.Classes.Utils
{
    public static class FramingLocalizationUtils
    {
        /// <summary>
        /// This library's translation of the code, else defaultValue, else the code.
        /// </summary>
        public static string GetString(string mlCode, string defaultValue = null)
        {
            return Ac.Mui.Localization.GetString(assembly: typeof(FramingLocalizationUtils).Assembly, mlCode: mlCode,
                defaultValue: defaultValue ?? mlCode, context: null, excludeMlCode: false, simple: false);
        }
    }
}
