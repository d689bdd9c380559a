using RenraNix.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using RenraNix.GeometryAnalyzer.Models;

namespace RenraNix.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

/// <summary>
/// Empty implementation for cases when beam has no cuts
/// Returns an empty list of cuts
/// </summary>
public class CutsPrecollectorEmpty : ICutsPrecollector
{
    /// <summary>
    /// Ignores both arguments and returns the Cuts instance itself, not a copy, so callers that
    /// modify the result change Cuts for later calls.
    /// </summary>
    public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur) => Cuts;
    
    /// <summary>
    /// Returns an empty list of cuts since this is a no-cuts implementation
    /// </summary>
    public List<CutInfo> Cuts { get; set; } = [];
}
