/*
 * WPF user control code-behind whose constructor does nothing beyond loading its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace RenraNix.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Interaction logic for NewAndDeleteButtonControl.xaml
    /// </summary>
    public partial class NewAndDeleteButtonControl : UserControl
    {
        public NewAndDeleteButtonControl()
        {
            // Must run first so that XAML-named elements exist.
            this.InitializeComponent();
        }

      
    }
}
