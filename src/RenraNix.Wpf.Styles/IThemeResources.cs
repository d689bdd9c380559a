namespace RenraNix.Wpf.Styles;

/// <summary>
/// The resources of one theme.
/// </summary>
internal interface IThemeResources
{
}
