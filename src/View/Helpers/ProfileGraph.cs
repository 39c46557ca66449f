/*
 * Holds the samples of one dive profile and exposes them to ZedGraph as a point list, with time as
 * X, the metric chosen by YType as Y and depth as Z. Add keeps running maxima, minima and an
 * average depth while appending. It also records a gas switch whenever O2 or He differs from the
 * previous sample. Clear resets the samples, the switches and every statistic to their starting
 * values.
 */
using System.Collections.Generic;
using Logbook.Code.View;
using Logbook.Code.View.GraphBusinessLayer;
using ZedGraph;
using System;

namespace Logbook.Code.View.Helpers
{
    public class ProfileGraph : IPointList, ICloneable
    {
        private const float EPSILON = 1e-12f;
	    public readonly List<Sample> DivePoint = new List<Sample>();
        private readonly List<GasAtDepthSwitch> _gdschange = new List<GasAtDepthSwitch>();

		public Yaxis YType = Yaxis.Depth;
		public double MaxTOTU = 0;
		public double MaxUsage = 0;
		public double Maxtemp = 0;
		public double Mintemp = 290;
		public double Maxconsump = 0;
		public double Minconsump = 290;

		public double AvgDepthCalc = 0;
		public long AvgDepthIndex = 1;

        public double MaxDepth = 0;

        public ProfileGraph()
        {
        }
        
		/// <summary>
		/// The point is built on each access, so changing YType changes what ZedGraph draws without
		/// rebuilding the list.
		/// </summary>
		public PointPair this[int index]
		{
			get
			{
				var p = new PointPair();
				Sample sample = DivePoint[index];
				p.X = sample.Time;
				p.Y = GetValue(sample, YType);
				p.Z = GetValue(sample, Yaxis.Depth);
				return p;
			}
		}
        
		public void Add(Sample profilepoint)
        {

			int lastItem = DivePoint.Count;

			// This is a running mean of the negated depth: with samples at depths -10 and -20, the
			// first sets 10 and the second gives 1/2*10 + 20/2 = 15.
			if (AvgDepthIndex == 1)
			{
				AvgDepthCalc = -profilepoint.Depth;
			}
			else
			{
				AvgDepthCalc = (double)(AvgDepthIndex - 1) / AvgDepthIndex * AvgDepthCalc - (profilepoint.Depth / AvgDepthIndex);
			}

			AvgDepthIndex = AvgDepthIndex + 1;

            if (-profilepoint.Depth > MaxDepth) MaxDepth = -profilepoint.Depth;
            if (MaxTOTU < profilepoint.OTU) MaxTOTU = profilepoint.OTU;
            if (MaxUsage < profilepoint.GasPressure) MaxUsage = profilepoint.GasPressure;

            if (Maxtemp < profilepoint.Temperature) Maxtemp = profilepoint.Temperature;
            if (Mintemp > profilepoint.Temperature) Mintemp = profilepoint.Temperature;

			if (Maxconsump < profilepoint.Sac) Maxconsump = profilepoint.Sac;
			if (Minconsump > profilepoint.Sac) Minconsump = profilepoint.Sac;
            
			// The first sample never creates a switch; each later one is compared with the sample
			// added just before it.
			if (lastItem != 0)
			{
				Sample lastpoint = DivePoint[lastItem - 1];
				if (Math.Abs(profilepoint.GasHe - lastpoint.GasHe) > EPSILON |
                    Math.Abs(profilepoint.GasO2 - lastpoint.GasO2) > EPSILON)
				{
					var gds = new GasAtDepthSwitch
					              {
					              	Type = GasAtDepthSwitch.TYPE.DEFAULT, 
						              Name = Utils.Gasname(profilepoint.GasO2, profilepoint.GasHe), 
						              Depth = profilepoint.Depth, 
						              Time = profilepoint.Time, 
					              };
					_gdschange.Add(gds);
                }
			}
			DivePoint.Add(profilepoint);
		}

		
		public void Clear()
		{
			DivePoint.Clear();
            _gdschange.Clear();
            // These are the same starting values as the field initializers, so a cleared graph
            // behaves like a new one.
            MaxTOTU = MaxUsage = Maxtemp = Maxconsump = AvgDepthCalc = MaxDepth = 0;
            Mintemp = Minconsump = 290;
            AvgDepthIndex = 1;
		}

        #region Implementierung von ICloneable

        object ICloneable.Clone() {
            return this.Clone();
        }

        public ProfileGraph Clone() {
            // The copy constructor takes the same DivePoint list, so the clone shares its samples
            // with this instance; only YType and MaxDepth carry over, and the other statistics and
            // the gas switches start fresh.
            var p = new ProfileGraph(this) { MaxDepth = this.MaxDepth };
            
             return p;
        }

        #endregion

        

		public int Count
        {
			get { return DivePoint.Count; }
		}

        public int GdScount
        {
            get { return _gdschange.Count; }
        }

        public List<GasAtDepthSwitch> Gdslist
        {
            get { return _gdschange; }
        }

		
		public ProfileGraph(ProfileGraph rhs)
		{
			YType = rhs.YType;
			DivePoint = rhs.DivePoint;
		}
		public double GetValue(Sample sample, Yaxis type)
		{
			switch (type)
			{
				case Yaxis.Depth: return sample.Depth;
				case Yaxis.Temperature: return sample.Temperature;
				case Yaxis.TankPressure: return sample.GasPressure;
				case Yaxis.CNS: return sample.CNS;
				case Yaxis.OTU: return sample.OTU;
				// Packs both fractions into one number; for example, O2 21 and He 35 give 21.35.
				case Yaxis.Gas: return sample.GasO2 + sample.GasHe / 100;
				case Yaxis.PPO2: return sample.PPO2;
				case Yaxis.RMV: return sample.Rmv;
				case Yaxis.SAC: return sample.Sac;
				case Yaxis.Violation: return sample.Violation;
				// An unknown axis type yields double.MaxValue instead of throwing.
				default: return double.MaxValue;
			}
		}
	}
}
