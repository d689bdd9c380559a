using System.Collections.Generic;
using Autodesk.Revit.DB;
using RenraNix.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;

namespace RenraNix.WorkshopDrawings.Assembly.Log
{
    /// <summary>
    /// Collects the problems met while making assembly drawings, for the assembly error report.
    /// </summary>
    public static class AssemblyErrorLoger
    {
        public static List<(ReportItemType Type, View View, string Message)> Items { get; } = new List<(ReportItemType, View, string)>();

        public static void Log(ReportItemType type, View view, string message)
        {
            Items.Add((type, view, message));
        }
    }
}
