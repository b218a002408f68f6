
/*
 * Time units that share multiplier 1, so Convert leaves values unchanged.
 */
namespace Eldalio.AccuRad.PrdComm
{
    public class TimeUnit : Unit
    {
        public static TimeUnit Second { get; } = new TimeUnit(1, "s", 0);
        /// <summary>
        /// The month symbol is read from a string lookup rather than being fixed text.
        /// </summary>
        public static TimeUnit Month { get; } = new TimeUnit(1, Lib.GetString("Unit.Month.Symbol"), 0);

        private TimeUnit(double multiplier, string symbol, int maxDecimals)
            : base(multiplier, symbol, maxDecimals)
        {

        }
    }
}
