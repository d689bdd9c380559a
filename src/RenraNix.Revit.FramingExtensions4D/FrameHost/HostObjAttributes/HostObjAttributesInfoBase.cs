namespace RenraNix.Revit.FramingExtensions4D.FrameHost.HostObjAttributes
{
    /// <summary>
    /// The serializable information of a frame host type (a wall, floor or roof type).
    /// </summary>
    public class HostObjAttributesInfoBase
    {
        public HostObjAttributesInfoBase()
        {
        }

        public HostObjAttributesInfoBase(Autodesk.Revit.DB.HostObjAttributes frameHostType)
        {
        }
    }
}
