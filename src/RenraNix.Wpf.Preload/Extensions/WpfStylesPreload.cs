namespace RenraNix.Wpf.Extensions
{
    /// <summary>
    /// The extensions library's preload marker; holds nothing. Created once by the preloader so that its library loads up front.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
