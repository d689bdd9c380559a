using System.Collections.ObjectModel;

namespace RenraNix.Wpf.Extensions.ObservableCollections
{
    /// <summary>
    /// The observable collection that the settings tree's tabs are held in.
    /// </summary>
    public class ObservableCollectionEx<T> : ObservableCollection<T>
    {
    }
}
