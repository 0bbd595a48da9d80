using System;
using System.Windows;
using GarvoLio.CommonControls.UI.TreeConfiguration.Classes;
using GarvoLio.Revit.FramingExtensions4D.Classes.Utils;
using GarvoLio.Wpf.Extensions.EventsHandlers.WeakAction;

namespace GarvoLio.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;

public class PointSideFacesTab : MouseMoveChangeImageTabBase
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
    public PointSideFacesTab(
        WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
        WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
        WeakFunc<bool> canAddTab,
        WeakFunc<bool> canRemoveTab
    ) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
    {
        TAG = "PointSideFacesTab";
        // The resource folder is fixed, so whatever name GetLocalizedFileName returns must exist
        // under Images\Tabs in this assembly.
        TabInnerImage = "pack://application:,,,/GarvoLio.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources" +
                        "\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("PointSideFacesTree_Tab1_2D_X.png");
    }
}
