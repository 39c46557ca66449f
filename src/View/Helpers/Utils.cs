/*
 * Builds short gas mix labels from oxygen and helium percentages.
 */
using System;

namespace Logbook.Code.View.Helpers
{
    public static class Utils {
        public static double EPSILON = 0.00001;

        public static string Gasname(double o2 , double he) {
            // Helium within EPSILON of zero counts as none, so (32, 0) gives 32% and (21.9, 35)
            // gives 21/35.
            if (Math.Abs(he - 0) < EPSILON)
            {
                return string.Format("{0}%", (int)o2);
            }
            else
            {
                return string.Format("{0}/{1}", (int)o2, (int)he);
            }
        }


    }
}
