namespace RenraNix.Wpf.Styles;

/// <summary>
/// The themes a user can choose.
/// </summary>
internal enum ThemeType
{
    Light,
    Dark
}
