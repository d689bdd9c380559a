/*
 * Modal picker that reads the item chosen in a list box, exposes it through SelectedLayout, and
 * closes with a true dialog result.
 */
using System.Windows;
using System.Windows.Controls;
using RenraNix.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace RenraNix.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.View;

public partial class CopyLayout
{
    public CopyLayout()
    {
        InitializeComponent();
    }

    public CustomConnectionBaseBase SelectedLayout { get; private set; }

    /// <summary>
    /// With no selection, SelectedLayout stays null on first use, but DialogResult is still true,
    /// so callers should test SelectedLayout for null.
    /// </summary>
    private void CloseWindow(object sender, RoutedEventArgs e)
    {
        // Получаем выбранный элемент из ListBox
        if (ConfigurationsListBox.SelectedItem is CustomConnectionBaseBase selectedLayout)
        {
            // Присваиваем выбранное значение переменной SelectedLayout
            SelectedLayout = selectedLayout;
        }

        DialogResult = true;
        Close();
    }
}
