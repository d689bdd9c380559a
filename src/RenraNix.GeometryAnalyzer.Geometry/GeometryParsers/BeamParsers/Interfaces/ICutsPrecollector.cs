using RenraNix.GeometryAnalyzer.Models;

namespace RenraNix.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

/// <summary>
/// Collects the cuts a parsed element may have from its faces.
/// </summary>
public interface ICutsPrecollector
{
    List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);

    List<CutInfo> Cuts { get; set; }
}
