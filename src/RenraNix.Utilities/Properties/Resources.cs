namespace RenraNix.Utilities.Properties
{
    /// <summary>
    /// Default product and sub-product folder names under the application data folder; the values
    /// stored in the app domain at start-up take their place.
    /// </summary>
    internal class Resources
    {
        internal static string ApplicationData_ProductG49 => "T4B";

        internal static string ApplicationData_SubProductG49 => "Common";
    }
}
