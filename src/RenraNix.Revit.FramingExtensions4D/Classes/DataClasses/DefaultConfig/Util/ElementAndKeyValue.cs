using Autodesk.Revit.DB;

// ReSharper disable once CheckNamespace
namespace RenraNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util
{
    using RenraNix.ElementExtentions.StorageClasses;

    /// <summary>
    /// Класс для хранения элемента с ассоциированным ему ключом
    /// </summary>
    public class ElementAndKeyValue
    {
        /// <summary>
        /// Элемент конструктива: стена, окно, дверь, панель, перемычка
        /// </summary>
        public Element Element;

        /// <summary>
        /// Ключ элемента конструктива из схемы расширяемых данных Revit API
        /// </summary>
        public KeyValue KeyValue;

        /// <summary>
        /// Конструктор класса
        /// </summary>
        public ElementAndKeyValue(Element element, KeyValue keyValue)
        {
            // Both references are stored as given, with no null check or copy. A null element or
            // key passes through unchanged, and later edits to the KeyValue object show up here.
            Element = element;
            // The fields stay public and writable, so the pair can be reassigned after
            // construction.
            KeyValue = keyValue;
        }
    }
}
