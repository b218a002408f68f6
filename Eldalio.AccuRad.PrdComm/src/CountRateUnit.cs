/*
 * Offers two count-rate units, cps and kcps, and picks one for display: Format tests a reading in
 * cps against descending thresholds, scales it by the chosen unit's Multiplier and returns the
 * text together with that unit. The caller hands the returned unit back as previousUnit on the
 * next call, which is what lets the 950 cps band keep kcps.
 */
using System;

namespace Eldalio.AccuRad.PrdComm
{
    public class CountRateUnit : Unit
    {
        public static CountRateUnit CountPerSecond { get; } = new CountRateUnit(1, "cps", 1);
        public static CountRateUnit KiloCountPerSecond { get; } = new CountRateUnit(0.001, "kcps", 1);

        /// <summary>
        /// Private, so CountPerSecond and KiloCountPerSecond are the only instances, and
        /// previousUnit can be matched against them.
        /// </summary>
        private CountRateUnit(double multiplier, string symbol, int maxDecimals)
            : base(multiplier, symbol, maxDecimals)
        {

        }

        /// <summary>
        /// Unlike the dose formatters, only the cps to kcps step has hysteresis (950 to 1000 cps);
        /// the decimals then shrink as the count rate grows, e.g. 12345 cps shows as 12.35 kcps.
        /// </summary>
        public static Tuple<string, CountRateUnit> Format(double valueInCps, CountRateUnit previousUnit)
        {
            var format = string.Empty;
            CountRateUnit showUnit;

            if (valueInCps >= 1000000)
            {
                showUnit = KiloCountPerSecond;
                format = "f0";
            }
            else if (valueInCps >= 100000)
            {
                showUnit = KiloCountPerSecond;
                format = "f1";
            }
            else if (valueInCps >= 10000)
            {
                showUnit = KiloCountPerSecond;
                format = "f2";
            }
            else if (valueInCps >= 1000 || (valueInCps >= 950 && previousUnit == KiloCountPerSecond))
            {
                // Below 1000 this is reached only when the last call returned kcps, e.g. 960 cps
                // then shows as "0.960" kcps, but as "960" cps when the previous unit was cps.
                showUnit = KiloCountPerSecond;
                format = "f3";
            }
            else if (valueInCps >= 100)
            {
                showUnit = CountPerSecond;
                format = "f0";
            }
            else
            {
                // Everything under 100 cps, including zero and negatives, keeps one decimal, e.g.
                // 42.37 gives "42.4".
                showUnit = CountPerSecond;
                format = "f1";
            }

            // ToString uses the current culture, so the decimal separator follows it.
            return Tuple.Create((valueInCps * showUnit.Multiplier).ToString(format), showUnit);
        }
    }
}
