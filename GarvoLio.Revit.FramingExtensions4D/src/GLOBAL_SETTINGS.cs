namespace GarvoLio.Revit.FramingExtensions4D
{
    public static class GLOBAL_SETTINGS
    {
        /// <summary>
        /// Shows every node of the configuration tree, whatever the tool hides.
        /// </summary>
        public static bool OPEN_ALL_TREE = false;
    }
}
