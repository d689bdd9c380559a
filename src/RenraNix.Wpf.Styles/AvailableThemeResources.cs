using System.Collections.Generic;

namespace RenraNix.Wpf.Styles;

/// <summary>
/// Represents the theme resources that are available to the application.
/// </summary>
internal class AvailableThemeResources
{
    /// <summary>
    /// Gets or sets the common resources.
    /// </summary>
    public IThemeResources CommonResources { get; set; }
    /// <summary>
    /// Gets or sets the theme dictionary.
    /// </summary>
    public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = new();

    /// <summary>
    /// Builds every theme up front, so lookups by ThemeType find Light and Dark without lazy
    /// creation.
    /// </summary>
    public AvailableThemeResources()
    {
        CommonResources = new CommonTheme();

        ThemesResources.Add(ThemeType.Light, new LightTheme());
        // Each kind is added once; Dictionary.Add throws on a duplicate key.
        ThemesResources.Add(ThemeType.Dark, new DarkTheme());
    }
}
