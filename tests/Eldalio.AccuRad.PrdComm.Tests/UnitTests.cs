/*
 * Checks DoseUnit.Format, whose Item2 is the unit chosen. Without a previous unit, 1000 already
 * switches from microsievert to millisievert, while 999 does not. A previous unit is kept until
 * the value falls below 95% of its threshold.
 */
using Eldalio.AccuRad.PrdComm;
using Xunit;

namespace Eldalio.AccuRad.PrdComm.Tests
{
    public class UnitTests
    {
        [Fact]
        public void DoseUnitFormatChoosesTheUnitWithHysteresis()
        {
            Assert.Same(DoseUnit.MicroSievert, DoseUnit.Format(999, DoseUnitType.Sievert, null).Item2);
            Assert.Same(DoseUnit.MilliSievert, DoseUnit.Format(1000, DoseUnitType.Sievert, null).Item2);
            // Below the threshold but within 95% of it: the previous unit stays.
            Assert.Same(DoseUnit.MilliSievert, DoseUnit.Format(960, DoseUnitType.Sievert, DoseUnit.MilliSievert).Item2);
            Assert.Same(DoseUnit.MicroSievert, DoseUnit.Format(940, DoseUnitType.Sievert, DoseUnit.MilliSievert).Item2);
            // Hysteresis only holds a unit: 960000 stays sievert when sievert came before, but
            // stays millisievert when millisievert did, since it has not reached the switch.
            Assert.Same(DoseUnit.Sievert, DoseUnit.Format(960000, DoseUnitType.Sievert, DoseUnit.Sievert).Item2);
            Assert.Same(DoseUnit.MilliSievert, DoseUnit.Format(960000, DoseUnitType.Sievert, DoseUnit.MilliSievert).Item2);
            Assert.Same(DoseUnit.RoentgenEquivalentMan, DoseUnit.Format(9600, DoseUnitType.RoentgenEquivalentMan, DoseUnit.RoentgenEquivalentMan).Item2);
            Assert.Same(DoseUnit.MilliRoentgenEquivalentMan, DoseUnit.Format(9600, DoseUnitType.RoentgenEquivalentMan, null).Item2);
        }
    }
}
