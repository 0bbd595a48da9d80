/*
 * Static flag for the cancel button; once hidden, this code never shows it again.
 */
namespace GarvoLio.ProgressBar
{
    public static class Progress
    {
        public static bool CancelButtonVisible { get; private set; } = true;

        public static void HideCancelButton()
        {
            CancelButtonVisible = false;
        }
    }
}
