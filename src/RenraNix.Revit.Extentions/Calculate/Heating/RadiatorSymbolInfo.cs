/*
 * Pairs a Revit FamilySymbol with power and length numbers in public fields and renders them as
 * one key=value string.
 */
using Autodesk.Revit.DB;



namespace RenraNix.Revit.Extentions.Calculate.Heating
{
    public class RadiatorSymbolInfo
    {
        public FamilySymbol symbol;
        public double Power;
        public double Length;

        public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length)
        {
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }

        public override string ToString()
        {
            // Reads symbol.Id without a check, so a null symbol throws here; double.ToString()
            // uses the current culture, so the decimal separator may be a comma.
            return "symbolId=" + this.symbol.Id + ";Power=" + this.Power.ToString() + ";Length=" + this.Length.ToString();
        }
    }
}
