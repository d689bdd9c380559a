using System.Windows.Controls;


namespace RenraNix.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Interaction logic for MultiSelectItemsWithCombobox.xaml
    /// </summary>
    public partial class MultiSelectItemsWithCombobox : UserControl   
    {
        /// <summary>
        /// Represents the MultiSelectItemsWithCombobox class, which is used to create a custom user control for multi-select items with a combobox.
        /// </summary>
        public MultiSelectItemsWithCombobox()
        {
            // InitializeComponent builds the visual tree from the XAML; named elements stay null
            // until it has run, so no member should touch them earlier.
            this.InitializeComponent();
        }      
    }
}
