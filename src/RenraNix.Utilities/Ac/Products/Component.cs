using System.Collections.Generic;

namespace Ac.Products
{
    /// <summary>
    /// A product component with its parameters, such as its "AppGuid".
    /// </summary>
    public class Component
    {
        public List<Parameter> Parameters { get; } = new List<Parameter>();
    }
}
