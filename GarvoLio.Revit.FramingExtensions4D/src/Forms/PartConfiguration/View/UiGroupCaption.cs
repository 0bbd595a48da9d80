namespace GarvoLio.Revit.FramingExtensions4D.Forms.PartConfiguration.View
{
    /// <summary>
    /// Caption of an option group; its picture variants show while the pointer is over it.
    /// </summary>
    public class UiGroupCaption
    {
        public string DisplayImage { get; set; }
        public string DisplayImageSecondary { get; set; }
    }
}
