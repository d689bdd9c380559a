/*
 * WPF user control code-behind; its constructor loads the XAML-defined layout.
 */
using RenraNix.ElementExtentions;
using System.Windows.Controls;

namespace RenraNix.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Interaction logic for MultiSelectWithNewDelete.xaml
    /// </summary>
    public partial class MultiSelectWithNewDelete : UserControl
    {
        public MultiSelectWithNewDelete()
        {
            // Builds the control tree; named elements stay null until then.
            InitializeComponent();
        }
    }
}
