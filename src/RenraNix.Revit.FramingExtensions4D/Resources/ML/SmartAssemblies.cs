namespace RenraNix.Revit.FramingExtensions4D.Resources.ML
{
    /// <summary>
    /// The translation codes of the smart assemblies; each holds its own name.
    /// </summary>
    public static class SmartAssemblies
    {
        public const string warnSettingAssemblyViewNameFailed = nameof(warnSettingAssemblyViewNameFailed);
    }
}
