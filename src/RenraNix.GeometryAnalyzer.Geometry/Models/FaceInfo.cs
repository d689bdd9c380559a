/*
 * The item type of the face lists that ICutsPrecollector reads; it has no members.
 */
namespace RenraNix.GeometryAnalyzer.Models;

public class FaceInfo
{
}
