/*
 * Percent passes values through unchanged, with multiplier 1, and shows them with no decimals.
 */
namespace Eldalio.AccuRad.PrdComm
{
    public class MiscUnit : Unit
    {
        public static MiscUnit Percent { get; } = new MiscUnit(1, "%", 0);
        
        private MiscUnit(double multiplier, string symbol, int maxDecimals)
            : base(multiplier, symbol, maxDecimals)
        {

        }
    }
}
