namespace RenraNix.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.CutParser.Model;

/// <summary>
/// Where elements lie as seen in the view: in front, at the back or at the side.
/// </summary>
public enum DimensionElementsInViewPosition
{
    Front,
    Back,
    Side
}
