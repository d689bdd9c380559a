using RenraNix.Wpf.Preload;
using System.Windows;
using System.Windows.Controls;


namespace RenraNix.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Interaction logic for MultiSelectWindow.xaml
    /// </summary>
    public partial class MultiSelectWindow : Window
    {
        /// <summary>
        /// Initializes a new instance of the MultiSelectWindow class.
        /// </summary>
        public MultiSelectWindow()
        {
            // Shared styles are loaded before InitializeComponent so resources referenced by the
            // XAML already exist when the markup is parsed; reversing these two calls can leave
            // those lookups unresolved.
            Preloader.Load();
            this.InitializeComponent();
        }       

    }
}
