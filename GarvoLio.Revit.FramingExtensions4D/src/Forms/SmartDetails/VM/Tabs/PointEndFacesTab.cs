/*
 * Sets up the view model for the point side-faces tab. It hands its add and remove callbacks and
 * its availability checks to MouseMoveChangeImageTabBase, then gives the tab a fixed tag and a
 * localized image resource.
 */
using System;
using System.Windows;
using GarvoLio.CommonControls.UI.TreeConfiguration.Classes;
using GarvoLio.Revit.FramingExtensions4D.Classes.Utils;
using GarvoLio.Wpf.Extensions.EventsHandlers.WeakAction;

namespace GarvoLio.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;

public class PointEndFacesTab : MouseMoveChangeImageTabBase
{
    /// <summary>
    /// This binds the Win32 DeleteObject function from gdi32, which releases a GDI handle such as a
    /// bitmap and returns true when the handle was freed.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
    public static extern bool DeleteObject(nint hObject);

    /// <summary>
    /// The base constructor receives all four weak delegates unchanged and runs before TAG and
    /// TabInnerImage are assigned here.
    /// </summary>
    public PointEndFacesTab(
        WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
        WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
        WeakFunc<bool> canAddTab,
        WeakFunc<bool> canRemoveTab
    ) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
    {
        TAG = "PointEndFacesTab";
        // This pack URI points at a resource compiled into this assembly, and only the file name
        // is localized, so each localized variant must sit in the same Images\Tabs folder.
        TabInnerImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources" +
                        "\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png");
    }
}
