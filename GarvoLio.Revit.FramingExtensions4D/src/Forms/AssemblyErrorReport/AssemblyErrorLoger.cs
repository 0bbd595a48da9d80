using System.Collections.Generic;
using Autodesk.Revit.DB;
using GarvoLio.WorkshopDrawings.Assembly.Log;

namespace GarvoLio.Revit.FramingExtensions4D.Forms.AssemblyErrorReport
{
    /// <summary>
    /// Collects the problems met while making assembly views, for the error report.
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
