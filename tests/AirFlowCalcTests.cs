/*
 * Runs one fixed set of throughput and temperature inputs through the calculation with different
 * air densities, checking both results and the density kept afterwards.
 */
using Xunit;

namespace ReduPET_AirCalc.Tests
{
    public class AirFlowCalcTests
    {
        /// <summary>
        /// Shared inputs: throughput 100, resin 20 to 170, process air 180 to 120; only the density
        /// varies.
        /// </summary>
        private static ReduPet_Formulas.AirFlowCalc CalculateCommentExample(double density)
        {
            ReduPet_Formulas.AirFlowCalc calc = new ReduPet_Formulas.AirFlowCalc { ResinThroughput = 100, ResinTempIn = 20, ResinTempOut = 170, ProcAirTempIn = 180, ProcAirTempOut = 120, ProAirDen = density };
            calc.Calculate();
            return calc;
        }

        [Fact]
        public void UnsetDensityBecomesDefaultAndGivesCommentExample()
        {
            // Density 0 is expected to become 0.9, giving 422 and 79.
            ReduPet_Formulas.AirFlowCalc calc = CalculateCommentExample(0);
            Assert.Equal(422, calc.ReqProcAir);
            Assert.Equal(79, calc.EngPKGRes);
            Assert.Equal(0.9, calc.ProAirDen);
        }

        [Fact]
        public void GivenDensityIsUsedAndKept()
        {
            // Density 1.0 is expected to raise the required air from 422 to 469.
            ReduPet_Formulas.AirFlowCalc calc = CalculateCommentExample(1.0);
            Assert.Equal(469, calc.ReqProcAir);
            Assert.Equal(1.0, calc.ProAirDen);
        }
    }
}
