/*
 * Checks for one argument of wall, floor or roof, then runs five numbered steps in order and
 * prints each result: app domain set-up, an XML settings round trip, library paths, the framing
 * tree for the chosen host, and a licence check. ApplicationData builds its file paths from
 * product values kept through ConfigAppDomain, so InitAppDomain runs before the settings are
 * saved. A bad argument returns 1; every other run returns 0.
 */
using System;
using System.Linq;
using Autodesk.Revit.UI;
using GarvoLio.Licensing;
using GarvoLio.Revit.FramingExtensions4D;
using GarvoLio.Revit.FramingExtensions4D.Classes.DataClasses;
using GarvoLio.Revit.FramingExtensions4D.Forms;
using GarvoLio.Utilities.AppDomainUtils;

namespace GarvoLio.Example
{
    public class ToolSettings
    {
        public string Host { get; set; }
        public double StudSpacing { get; set; }
    }

    /// <summary>
    /// Runs the suite the way an add-in does at start-up and in a framing tool, on the Revit
    /// stand-in.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Any other argument count gives -1, as does a word not in the list; matching is
            // exact, so "floor" gives 1 and "Floor" gives -1.
            int index = args.Length == 1 ? Array.IndexOf(new[] { "wall", "floor", "roof" }, args[0]) : -1;
            if (index < 0)
            {
                Console.WriteLine("usage: example.sh wall|floor|roof");
                return 1;
            }

            ConfigAppDomain.InitAppDomain("en", "GarvoLio", "Example", "https://help.invalid/framing");
            Console.WriteLine("1. App domain: subproduct " + ConfigAppDomain.GetValue("ApplicationData_SubProductSip40", "") + ", help " + ConfigAppDomain.GetHelpUrl());

            ApplicationData.SerializeXml(new ToolSettings { Host = args[0], StudSpacing = 0.625 }, "ToolSettings.xml");
            var settings = (ToolSettings)ApplicationData.DeserializeXml(typeof(ToolSettings), "ToolSettings.xml");
            Console.WriteLine("2. Settings saved to " + ApplicationData.GetFilePath("ToolSettings.xml") + " and read back: host " + settings.Host + ", stud spacing " + settings.StudSpacing);

            var application = new UIControlledApplication();
            // Going by ApplicationDataTests, the path is stored under "T4B Framing" and any
            // "Framing" or "T4R Framing" entry is dropped, so the printout shows the T4B key.
            ApplicationData.SetLibraryPaths(application, "Framing", "/opt/garvolio/library");
            Console.WriteLine("3. Revit library paths: " + string.Join(", ", application.ControlledApplication.GetLibraryPaths().Select(p => p.Key + " = " + p.Value)));

            // The index 0, 1 or 2 is cast straight to FrameHostType; GLOBAL_STATE is set as well,
            // since the tests show tab pictures following GLOBAL_STATE.FRAME_HOST_TYPE.
            var host = (FrameHostType)index;
            GLOBAL_STATE.FRAME_HOST_TYPE = host;
            var tree = new TreeNodesInfoVM(host);
            Console.WriteLine("4. Tree of the " + GLOBAL_STATE.GetFrameHostString().ToLowerInvariant() + " framing tool:");
            foreach (var node in new[] { tree.CommonSettings, tree.WallFraming, tree.WindowFraming, tree.DoorFraming, tree.Ridge, tree.Nogging })
                Console.WriteLine("   " + node.DisplayName + (node.IsVisible ? "" : " (hidden)") + ", preview " + node.PreviewResourceImage);
            Console.WriteLine("   king studs of a window preview: " + tree.GetPreviewImage("WindowFraming", StudType.KingStud));

            // As LicensingTests shows, without a valid licence only the second callback runs, so
            // the checking message is followed by the closing note.
            LicencingValidation.StartIfValid(
                () => Console.WriteLine("5. Licence valid: the tool runs."),
                () => Console.WriteLine("5. Checking the Software Potential licence..."));
            Console.WriteLine("   The tool did not start: the licence stand-in refuses every licence.");
            return 0;
        }
    }
}
