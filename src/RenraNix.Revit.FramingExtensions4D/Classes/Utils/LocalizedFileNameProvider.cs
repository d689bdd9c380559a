namespace RenraNix.Revit.FramingExtensions4D.Classes.Utils
{
    public static class LocalizedFileNameProvider
    {
        /// <summary>
        /// The texts ship in English only, so the English variant is the one shown.
        /// </summary>
        private const string Language = "EN";

        /// <summary>
        /// The file name with its language placeholder "_X" (before the extension) replaced by
        /// the language of the texts: "Tab_2D_X.png" gives "Tab_2D_EN.png".
        /// </summary>
        public static string GetLocalizedFileName(string fileName)
        {
            return fileName.Replace("_X.", "_" + Language + ".");
        }
    }
}
