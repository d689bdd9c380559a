/*
 * Checks the semicolon-separated text of a radiator symbol info: the symbol's element id, then
 * power and length in constructor order.
 */
using Autodesk.Revit.DB;
using RenraNix.Revit.Extentions.Calculate.Heating;
using Xunit;

namespace Program.Tests.RevitExtentions
{
    public class RadiatorSymbolInfoTests
    {
        [Fact]
        public void ToString_GivesSymbolIdPowerAndLength()
        {
            var info = new RadiatorSymbolInfo(new FamilySymbol(new ElementId(417)), 1500, 600);

            Assert.Equal("symbolId=417;Power=1500;Length=600", info.ToString());
        }
    }
}
