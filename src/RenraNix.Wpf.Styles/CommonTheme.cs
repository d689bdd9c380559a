namespace RenraNix.Wpf.Styles;

/// <summary>
/// The resources shared by every theme.
/// </summary>
internal class CommonTheme : IThemeResources
{
}
