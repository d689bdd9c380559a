using System.Windows;

namespace RenraNix.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Interaction logic for MultiSelectOkCancelWindow.xaml
    /// </summary>
    public partial class MultiSelectOkCancelWindow : Window
    {
        /// <summary>
        /// Represents the MultiSelectOkCancelWindow class, which is used to create a custom dialog window for multi-select items with OK and Cancel buttons.
        /// </summary>
        public MultiSelectOkCancelWindow()
        {
            // The dialog's controls exist only after InitializeComponent, so any setup that reads
            // them belongs after this call.
            this.InitializeComponent();
        }


    }
}
