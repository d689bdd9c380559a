namespace RenraNix.Wpf.Controls
{
    /// <summary>
    /// The controls library's preload marker; holds nothing. Created once by the preloader so that its library loads up front.
    /// </summary>
    public class Preload
    {
    }
}
