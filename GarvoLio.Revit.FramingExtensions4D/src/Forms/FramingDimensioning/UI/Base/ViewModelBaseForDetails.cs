using System;

namespace GarvoLio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base
{
    /// <summary>
    /// Base of the dimensioning windows' view models: asks its window to close with a result.
    /// </summary>
    public class ViewModelBaseForDetails
    {
        public event Action<bool> Close;

        public void CloseView(bool result)
        {
            Close?.Invoke(result);
        }

        /// <summary>
        /// Called once the window is shown; loads what the window displays.
        /// </summary>
        public virtual void Load()
        {
        }
    }
}
