/*
 * Named dose units that convert from microsieverts, the base unit, into the unit shown. Each unit
 * is tagged with the unit family it belongs to. Format chooses which unit to display for a value,
 * and it takes into account the unit shown last time.
 */
using System;

namespace Eldalio.AccuRad.PrdComm
{
    public class DoseUnit : Unit
    {
        /// <summary>
        /// Multiplier converts a value in µSv into this unit. For example, 1 µSv equals 100 µrem,
        /// and 10000 µSv times 0.0001 gives 1 rem.
        /// </summary>
        public static DoseUnit MicroSievert { get; } = new DoseUnit(1, "µSv", 3, DoseUnitType.Sievert);
        public static DoseUnit MilliSievert { get; } = new DoseUnit(0.001, "mSv", 3, DoseUnitType.Sievert);
        public static DoseUnit Sievert { get; } = new DoseUnit(0.000001, "Sv", 3, DoseUnitType.Sievert);
        public static DoseUnit MicroRoentgenEquivalentMan { get; } = new DoseUnit(100, "µrem", 1, DoseUnitType.RoentgenEquivalentMan);
        public static DoseUnit MilliRoentgenEquivalentMan { get; } = new DoseUnit(0.1, "mrem", 1, DoseUnitType.RoentgenEquivalentMan);
        public static DoseUnit RoentgenEquivalentMan { get; } = new DoseUnit(0.0001, "rem", 1, DoseUnitType.RoentgenEquivalentMan);

        public DoseUnitType Type { get; }

        private DoseUnit(double multiplier, string symbol, int maxDecimals, DoseUnitType type)
            : base(multiplier, symbol, maxDecimals)
        {
            Type = type;
        }

        public static Tuple<string, DoseUnit> Format(double valueInMicroSievert, DoseUnitType unitType, DoseUnit previousUnit)
        {
            // The value is rounded to a whole number of µSv before it is compared against the
            // thresholds or scaled.
            var rounded = Math.Round(valueInMicroSievert);
            DoseUnit showUnit;

            if (unitType == DoseUnitType.Sievert)
            {
                // This is hysteresis. Moving up a unit needs the full 1000 step, but a unit
                // already shown stays in use down to 95% of that step. For example, 960 µSv shows
                // as 0.96 mSv if the previous unit was mSv, and as 960 µSv otherwise.
                if (rounded >= 1000000 || (rounded >= 950000 && previousUnit == Sievert))
                {
                    showUnit = Sievert;
                }
                else if (rounded >= 1000 || (rounded >= 950 && previousUnit == MilliSievert))
                {
                    showUnit = MilliSievert;
                }
                else
                {
                    showUnit = MicroSievert;
                }
            }
            else
            {
                // These thresholds are in µSv: 10000 µSv is 1 rem and 10 µSv is 1 mrem.
                if (rounded >= 10000 || (rounded >= 9500 && previousUnit == RoentgenEquivalentMan))
                {
                    showUnit = RoentgenEquivalentMan;
                }
                else if (rounded >= 10 || (rounded >= 9.5 && previousUnit == MilliRoentgenEquivalentMan))
                {
                    showUnit = MilliRoentgenEquivalentMan;
                }
                else
                {
                    showUnit = MicroRoentgenEquivalentMan;
                }
            }

            // The text uses the default ToString rather than the unit's FormatString, so it is not
            // limited to maxDecimals. For example, 1500 µSv is scaled to 1.5 mSv. The chosen unit
            // is returned as well, so the caller can pass it back in as previousUnit.
            return Tuple.Create((rounded * showUnit.Multiplier).ToString(), showUnit);
        }
    }
}
