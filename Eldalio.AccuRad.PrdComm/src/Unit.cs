using System;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Base for display units. Values are held in a base unit, microsievert for doses, and
    /// multiplied into the shown unit.
    /// </summary>
    public abstract class Unit
    {
        private int _maxDecimals;

        /// <summary>
        /// Factor from the base unit to this unit, e.g. 0.001 turns 2500 µSv into 2.5 mSv.
        /// </summary>
        public double Multiplier { get; }
        public string Symbol { get; }

        internal Unit(double multiplier, string symbol, int maxDecimals)
        {
            Multiplier = multiplier;
            Symbol = symbol;
            _maxDecimals = maxDecimals;
        }

        /// <summary>
        /// Returns a format string with the maximum number of decimals confiured for this unit, e.g F1.
        /// </summary>
        public string FormatString => $"F{_maxDecimals}";

        /// <summary>
        /// Converts value from base unit to this unit and returns it as a decimal string with the maximum number of decimals configured for this unit.
        /// </summary>
        public string Format(double value)
        {
            return (value * Multiplier).ToString(FormatString);
        }

        /// <summary>
        /// Converts value from base unit to this unit.
        /// </summary>
        public double Convert(double value)
        {
            return value * Multiplier;
        }

        /// <summary>
        /// Rounds to a count of significant digits and keeps the sign, e.g. 1234.5 with 3 digits
        /// gives power 10^(4-3)=10, so 1230.
        /// </summary>
        protected static double KeepSignificantDigits(double value, int digits)
        {
            int sign = Math.Sign(value);
            value = Math.Abs(value);

            // Zero is returned unchanged, because Log10(0) is negative infinity.
            if (value > 0)
            {
                double power = Math.Pow(10, Math.Ceiling(Math.Log10(value)) - digits);
                value = Math.Round(value / power) * power;
            }

            return value * sign;
        }
    }
}
