/*
 * Stateless dive arithmetic: partial pressure, a per-sample CNS increment, and gas use as SAC,
 * with RMV built on SAC. The double overloads truncate their depths and pressures to int and
 * delegate to the int versions.
 */
using System;

namespace Logbook.Code.View.GraphBusinessLayer
{
    public static class DiveCalcs
    {
        public static double From(double gasfraction, double absDepth)
        {
            return (gasfraction * absDepth);
        }
        
        /// <summary>
        /// Zero at or below 0.5; for example, ppo2 1.4 with storefreq 60 gives about 0.87.
        /// </summary>
        public static double DeltaCns(double ppo2, double storefreq)
        {
            // Convert seconds to minutes for CNS%
            return (ppo2 > 0.5) ? 100 * (storefreq / 60) / Math.Exp((3.111 - ppo2) / 0.3607) : 0;
        }

        public static double Sac(double prevDepth, double depth, double prevPressure, double pressure, double time)
        {
            return Sac((int)prevDepth, (int)depth, (int) prevPressure, (int) pressure, time);
        }

        public static double Sac(int prevDepth, int depth, int prevPressure, int pressure, double time)
        {
            // A zero previous or current pressure, or a zero previous depth, yields zero, while a
            // zero current depth still computes.
            if ((prevPressure == 0) || (pressure == 0) || prevDepth == 0) return 0;
            
            // Mean of the two depths over 1013.25; for example, 3000 and 5000 give about 3.95.
            double d = (prevDepth + depth) / 2d / 1013.25;
            double PressureDiff = (prevPressure - pressure);
            return PressureDiff / time / d;
        }

        public static double Rmv(double prevDepth,double depth, double prevPressure, double pressure, double time, int TankVolume, int TankPressure)
        {
            return Rmv((int)prevDepth, (int)depth, (int)prevPressure, (int)pressure, time, TankVolume, TankPressure);
        }

        public static double Rmv(int prevDepth, int depth, int prevPressure, int pressure, double time,int TankVolume, int TankPressure)
        {
            // .0353147 = 1 Ltr in cubic feet
            double sac = Sac(prevDepth, depth, prevPressure, pressure, time);

            // With zero tank pressure, sac 2 and volume 12 give about 0.085; otherwise sac 2,
            // volume 12 and pressure 200 give 0.12.
            if (TankPressure == 0)
            {
                return .0353147 * sac * TankVolume  / 10;
            }

            return sac * TankVolume / TankPressure;
        }
    }
}
