/*
 * Marks an element the beam parsers have parsed; it has no members.
 */
namespace RenraNix.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

public interface IParsedElement
{
}
