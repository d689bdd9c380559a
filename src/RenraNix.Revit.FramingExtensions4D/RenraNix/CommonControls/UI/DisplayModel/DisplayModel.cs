namespace RenraNix.CommonControls.UI.DisplayModel
{
    /// <summary>
    /// A value as a list shows it: its key, its translated text and the value itself.
    /// </summary>
    public class DisplayModel<T>
    {
        public DisplayModel(string key, string displayName, T value)
        {
            Key = key;
            DisplayName = displayName;
            Value = value;
        }

        public string Key { get; }
        public string DisplayName { get; }
        public T Value { get; }
    }
}
