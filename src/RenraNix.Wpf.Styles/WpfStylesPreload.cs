namespace RenraNix.Wpf.Styles;

/// <summary>
/// Created by the preloader so that this library loads up front; holds nothing.
/// </summary>
public class WpfStylesPreload
{
}
