/*
 * Reads five or six numbers from the command line, assigns them in a fixed order to the air-flow
 * calculation's inputs, runs it and prints the required process air and energy per kg of resin.
 */
using System;
using System.Globalization;

namespace ReduPET_AirCalc
{
    public class Program
    {
        public static void Main(string[] args)
        {
            // Invariant culture makes a dot the decimal separator on any machine locale; a
            // non-numeric argument makes Parse throw.
            double[] values = Array.ConvertAll(args, (string arg) => double.Parse(arg, CultureInfo.InvariantCulture));
            ReduPet_Formulas.AirFlowCalc calc = new ReduPet_Formulas.AirFlowCalc();
            calc.ResinThroughput = values[0];
            calc.ResinTempIn = values[1];
            calc.ResinTempOut = values[2];
            calc.ProcAirTempIn = values[3];
            calc.ProcAirTempOut = values[4];
            // The sixth argument, the air density, is optional and is left unset when absent.
            if (values.Length > 5)
            {
                calc.ProAirDen = values[5];
            }
            calc.Calculate();
            Console.WriteLine("Required process air: " + calc.ReqProcAir);
            Console.WriteLine("Energy per kg resin: " + calc.EngPKGRes);
        }
    }
}
