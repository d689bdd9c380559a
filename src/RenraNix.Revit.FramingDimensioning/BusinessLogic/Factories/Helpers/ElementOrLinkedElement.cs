namespace RenraNix.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers;

/// <summary>
/// An element of the host model or of a linked model, as collected for dimensioning and tagging.
/// </summary>
public class ElementOrLinkedElement
{
}
