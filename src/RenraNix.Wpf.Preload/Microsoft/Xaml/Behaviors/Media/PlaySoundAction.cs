namespace RenraNix.Microsoft.Xaml.Behaviors.Media
{
    /// <summary>
    /// The play-sound action of the behaviours library; only its creation is used. Created once by the preloader so that its library loads up front.
    /// </summary>
    public class PlaySoundAction
    {
    }
}
