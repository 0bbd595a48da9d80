/*
 * Declares a help entry class with no members of its own.
 */
namespace GarvoLio.HelpWindow.ToolTipModlessWindow
{
    public class HelpItem
    {
    }
}
