using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace RenraNix.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A tab of the settings tree: its tag and caption. A change is announced, so the shown tab
    /// follows it.
    /// </summary>
    public class TreeViewTabProviderBase : INotifyPropertyChanged
    {
        private string _tag;
        private string _displayName;

        public event PropertyChangedEventHandler PropertyChanged;

        public string TAG
        {
            get => _tag;
            set => SetField(ref _tag, value);
        }

        public string DisplayName
        {
            get => _displayName;
            set => SetField(ref _displayName, value);
        }

        protected void SetField<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
