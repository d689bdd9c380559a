namespace RenraNix.ElementExtentions.StorageClasses
{
    /// <summary>
    /// The key an element carries in the add-in's extensible storage schema.
    /// </summary>
    public class KeyValue
    {
    }
}
