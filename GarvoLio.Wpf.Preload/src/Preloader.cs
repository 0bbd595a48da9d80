/*
 * Creates and discards one instance of each listed type, so calling Load makes the runtime load
 * every assembly defining them and run their constructors.
 */
namespace GarvoLio.Wpf.Preload;

public static class Preloader
{
    public static void Load()
    {
        //Extensions
        _ = new GarvoLio.Wpf.Extensions.WpfStylesPreload();
        
        //Styles
        _ = new GarvoLio.Wpf.Styles.WpfStylesPreload();
        
        //Controls
        _ = new GarvoLio.Wpf.Controls.Preload();
        _ = new GarvoLio.Wpf.Common.Preload();
        // Types outside the GarvoLio namespaces go through the same pattern; discarding each
        // result leaves only the assembly load and constructor effects.
        _ = new Ac.WpfControls.IntegerUpDown();
        _ = new GarvoLio.TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
        _ = new GarvoLio.HelpWindow.ToolTipModlessWindow.HelpItem();
        _ = new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
        
    }
}
