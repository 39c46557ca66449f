/*
 * Names a gas mix by passing its oxygen and helium fractions to Utils.Gasname.
 */
using Logbook.Code.Controller.Entities;
using Logbook.Code.View.Helpers;

namespace Logbook.Code.Controller
{
    public static class DiveUtilities
    {
        public static string Gasname(GasFractions gas)
        {
            return Utils.Gasname(gas.FO2, gas.FHe);
        }
    }
}
