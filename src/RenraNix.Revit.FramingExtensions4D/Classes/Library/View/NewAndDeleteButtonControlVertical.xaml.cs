/*
 * Partial code-behind class; its base type comes from the XAML root element, since this part names
 * none.
 */
namespace RenraNix.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Interaction logic for NewAndDeleteButtonControlVertical.xaml
    /// </summary>
    public partial class NewAndDeleteButtonControlVertical
    {
        public NewAndDeleteButtonControlVertical()
        {
            this.InitializeComponent();
        }
    }
}
