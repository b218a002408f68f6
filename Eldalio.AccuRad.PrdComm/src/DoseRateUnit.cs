/*
 * Defines six dose-rate display units in two families, sievert-based and rem-based, each tagged
 * with a DoseRateUnitType, and turns a reading in µSv/h into text plus the unit chosen. Format
 * rounds and trims the value to 3 significant digits, then walks the thresholds of the family
 * selected by unitType. The caller feeds the returned unit back as previousUnit, so the hysteresis
 * bands keep the larger unit, and inside those bands the value is trimmed to 2 digits. The text is
 * the trimmed value times the unit's Multiplier, formatted with "g" unless a fixed-decimal format
 * is picked.
 */
using System;

namespace Eldalio.AccuRad.PrdComm
{
    public class DoseRateUnit : Unit
    {
        /// <summary>
        /// Multiplier converts from µSv/h, so 2500 µSv/h shows as 2.5 in mSv/h and 0.0025 in Sv/h.
        /// </summary>
        public static DoseRateUnit MicroSievertPerHour { get; } = new DoseRateUnit(1, "µSv/h", 3, DoseRateUnitType.SievertPerHour);
        public static DoseRateUnit MilliSievertPerHour { get; } = new DoseRateUnit(0.001, "mSv/h", 3, DoseRateUnitType.SievertPerHour);
        public static DoseRateUnit SievertPerHour { get; } = new DoseRateUnit(0.000001, "Sv/h", 3, DoseRateUnitType.SievertPerHour);
        /// <summary>
        /// The rem family scales by 100 per µSv/h, e.g. 3 µSv/h is 300 µrem/h, 0.3 mrem/h and
        /// 0.0003 rem/h.
        /// </summary>
        public static DoseRateUnit MicroRoentgenEquivalentManPerHour { get; } = new DoseRateUnit(100, "µrem/h", 1, DoseRateUnitType.RoentgenEquivalentManPerHour);
        public static DoseRateUnit MilliRoentgenEquivalentManPerHour { get; } = new DoseRateUnit(0.1, "mrem/h", 1, DoseRateUnitType.RoentgenEquivalentManPerHour);
        public static DoseRateUnit RoentgenEquivalentManPerHour { get; } = new DoseRateUnit(0.0001, "rem/h", 1, DoseRateUnitType.RoentgenEquivalentManPerHour);

        /// <summary>
        /// Says which family a unit belongs to; Format picks the family from its unitType argument,
        /// not from this property.
        /// </summary>
        public DoseRateUnitType Type { get; }

        private DoseRateUnit(double multiplier, string symbol, int maxDecimals, DoseRateUnitType type)
            : base(multiplier, symbol, maxDecimals)
        {
            Type = type;
        }

        /// <summary>
        /// Same hysteresis as DoseUnit.Format, but the value keeps 3 significant digits and the
        /// text is formatted by magnitude.
        /// </summary>
        public static Tuple<string, DoseRateUnit> Format(double valueInMicroSievertPerHour, DoseRateUnitType unitType, DoseRateUnit previousUnit)
        {
            // Rounds to 0.001 µSv/h first, then to 3 significant digits, e.g. 1234.5678 becomes
            // 1230.
            var rounded = Math.Round(valueInMicroSievertPerHour, 3);
            rounded = KeepSignificantDigits(rounded, 3);
            DoseRateUnit showUnit;
            // "g" stays in force for results in mSv/h, Sv/h, mrem/h and rem/h, and for µSv/h
            // values of 100 or more.
            var format = "g";

            // A previousUnit from the other family never matches any of the band tests below, so
            // switching unitType drops the hysteresis for that call.
            if (unitType == DoseRateUnitType.SievertPerHour)
            {
                // Thresholds are compared after the 3-digit trim, so the trimmed value, not the
                // raw input, decides the unit.
                if (rounded >= 1000000)
                {
                    showUnit = SievertPerHour;
                }
                else if (rounded >= 950000 && previousUnit == SievertPerHour)
                {
                    // In the hysteresis band the value is cut to 2 significant digits, e.g. 987000
                    // becomes 990000, shown as 0.99 Sv/h.
                    rounded = KeepSignificantDigits(rounded, 2);
                    showUnit = SievertPerHour;
                }
                else if (rounded >= 1000)
                {
                    showUnit = MilliSievertPerHour;
                }
                else if (rounded >= 950 && previousUnit == MilliSievertPerHour)
                {
                    // For example, 960 µSv/h after a call that returned mSv/h stays in mSv/h as
                    // 0.96, where it would otherwise show as 960 µSv/h.
                    rounded = KeepSignificantDigits(rounded, 2);
                    showUnit = MilliSievertPerHour;
                }
                else
                {
                    showUnit = MicroSievertPerHour;

                    // The decimal count shrinks as the value grows, so about 3 significant digits
                    // show, e.g. 0.123, 1.23, 12.3.
                    if (rounded < 1)
                    {
                        format = "f3";
                    }
                    else if (rounded < 10)
                    {
                        format = "f2";
                    }
                    else if (rounded < 100)
                    {
                        format = "f1";
                    }
                }
            }
            else
            {
                // 1 µSv/h equals 100 µrem/h, so these thresholds match 1 rem/h and 1 mrem/h.
                if (rounded >= 10000)
                {
                    // For example, 12000 µSv/h shows as 1.2 rem/h.
                    showUnit = RoentgenEquivalentManPerHour;
                }
                else if (rounded >= 9500 && previousUnit == RoentgenEquivalentManPerHour)
                {
                    rounded = KeepSignificantDigits(rounded, 2);
                    showUnit = RoentgenEquivalentManPerHour;
                }
                else if (rounded >= 10)
                {
                    showUnit = MilliRoentgenEquivalentManPerHour;
                }
                else if (rounded >= 9.5 && previousUnit == MilliRoentgenEquivalentManPerHour)
                {
                    rounded = KeepSignificantDigits(rounded, 2);
                    showUnit = MilliRoentgenEquivalentManPerHour;
                }
                else
                {
                    showUnit = MicroRoentgenEquivalentManPerHour;

                    // Only values under 1 µSv/h, under 100 µrem/h, get a fixed decimal; the rest
                    // use "g".
                    if (rounded < 1)
                    {
                        // For example, 0.5 µSv/h becomes 50 µrem/h, printed as "50.0".
                        format = "f1";
                    }
                }
            }

            // ToString uses the current culture, so the decimal separator follows it.
            return Tuple.Create((rounded * showUnit.Multiplier).ToString(format), showUnit);
        }
    }
}
