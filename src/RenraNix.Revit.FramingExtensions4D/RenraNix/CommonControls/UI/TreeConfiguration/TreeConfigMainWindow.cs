using System.Windows;

namespace RenraNix.CommonControls.UI.TreeConfiguration
{
    /// <summary>
    /// The settings window with the tree of configuration tabs; the tab templates are merged into
    /// its resources.
    /// </summary>
    public class TreeConfigMainWindow : Window
    {
    }
}
