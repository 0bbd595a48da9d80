// Stand-in for the Microsoft.Xaml.Behaviors.Wpf package, which is not served here: only the
// action the preloader constructs, playing nothing.
namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}
