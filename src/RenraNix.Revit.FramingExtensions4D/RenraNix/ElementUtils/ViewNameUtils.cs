using Autodesk.Revit.DB;

namespace RenraNix.ElementUtils
{
    public static class ViewNameUtils
    {
        /// <summary>
        /// Renames the view; the host throws when another view of its document has the name.
        /// </summary>
        public static void SetViewName(this View view, string name)
        {
            view.Name = name;
        }

        public static string GetViewName(this View view)
        {
            return view.Name;
        }
    }
}
