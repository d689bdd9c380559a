/*
 * The item type of the cut lists in ICutsPrecollector; it has no members.
 */
namespace RenraNix.GeometryAnalyzer.Models;

public class CutInfo
{
}
