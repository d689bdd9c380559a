namespace RenraNix.Revit.FramingExtensions4D.Classes.DataClasses.FramingComponentInfo.LayeredTypes
{
    /// <summary>
    /// The identity and section size of a framing component's type.
    /// </summary>
    public class CommonTypeInfoBase
    {
        public string TypeName { get; set; }
        public string TypeFamilyName { get; set; }
        public string TypeUID { get; set; }
        public double Width { get; set; }
        public double Depth { get; set; }
    }
}
