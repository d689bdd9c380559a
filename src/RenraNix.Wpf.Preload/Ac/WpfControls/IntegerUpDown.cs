namespace Ac.WpfControls
{
    /// <summary>
    /// An integer up-down box; only its creation is used. Created once by the preloader so that its library loads up front.
    /// </summary>
    public class IntegerUpDown
    {
    }
}
