/*
 * Holds one key and value pair of a product component, both fixed when constructed.
 */
namespace Ac.Products
{
    public class Parameter
    {
        public Parameter(string key, string value)
        {
            Key = key;
            Value = value;
        }

        public string Key { get; }

        public string Value { get; }
    }
}
