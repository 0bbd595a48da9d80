/*
 * Pairs a Revit family symbol with a power and a length value, and joins the symbol's element id
 * and both numbers into one semicolon-separated string.
 */
using Autodesk.Revit.DB;

namespace GarvoLio.Revit.Extentions.Calculate.Heating
{
    public class RadiatorSymbolInfo
    {
        public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length)
        {
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }

        public FamilySymbol symbol;

        public double Power;

        public double Length;

        public override string ToString()
        {
            // Reads symbol.Id, so a null symbol throws a NullReferenceException here.
            return "symbolId=" + symbol.Id +";Power=" + Power + ";Length=" + Length;
        }
    }
}
