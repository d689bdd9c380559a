namespace RenraNix.Wpf.Common
{
    /// <summary>
    /// The common library's preload marker; holds nothing. Created once by the preloader so that its library loads up front.
    /// </summary>
    public class Preload
    {
    }
}
