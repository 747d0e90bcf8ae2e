/*
 * Computes a resin dryer's required process air from resin and air temperatures, throughput and
 * air density; set the inputs, call Calculate, then read the two rounded results.
 */
using System;

namespace ReduPET_AirCalc
{
    public static class ReduPet_Formulas
    {
        public class AirFlowCalc
        {
            public double ResinThroughput { get; set; }
            public double ResinTempIn { get; set; }
            public double ResinTempOut { get; set; }
            public double ProcAirTempIn { get; set; }
            public double ProcAirTempOut { get; set; }
            public double ProAirDen { get; set; }


            private double _ReqProcAir;
            private double _EngPKGRes;

            public double ReqProcAir
            {
                get
                {
                    return _ReqProcAir;
                }
            }

            public double EngPKGRes
            {
                get
                {
                    return _EngPKGRes;
                }
            }

            public void Calculate()
            {
                // A zero density is replaced by 0.9 and written back to the property.
                if (this.ProAirDen == 0)
                {
                    ProAirDen = 0.9;
                }

                double resinHeat = (this.ResinTempOut - this.ResinTempIn) * 1.875 * this.ResinThroughput;
                double airTempDrop = this.ProcAirTempIn - this.ProcAirTempOut;

                // For example, resin 20→170, throughput 1000, air 180→160, density 0.9: 281250 /
                // 20 * 0.9 = 12656.25, rounded to 12656.
                _ReqProcAir = (resinHeat / airTempDrop) * ProAirDen;

                // Math.Round defaults to round-half-to-even, so 12656.5 becomes 12656.
                _ReqProcAir = Math.Round(_ReqProcAir);

                _EngPKGRes = ((this.ResinTempOut - this.ResinTempIn) * 1.875) / 3.56;
                _EngPKGRes = Math.Round(_EngPKGRes);
            }
        }
    }
}
