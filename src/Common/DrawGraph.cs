using System.Drawing;
using System.Linq;
using Logbook.Code.Controller;
using Logbook.Code.DiveCalculations;
using Logbook.Code.View.GraphBusinessLayer;
using Logbook.Code.View.Helpers;
using ZedGraph;

namespace Logbook.Code.Common
{
    /// <summary>
    /// Draws one dive into a pane: the depth curve on Y axis 0 and, on the axis of its index,
    /// each curve that is selected in YaxisConfiguration.
    /// </summary>
    public class DrawGraph
    {
        private readonly GraphPane _pane;
        private readonly long _diveId;

        public DrawGraph(GraphPane pane, long diveId)
        {
            _pane = pane;
            _diveId = diveId;
        }

        /// <summary>
        /// X is the run time as an XDate, so the point value shows it as minutes and seconds.
        /// Depth is plotted below zero. A dive without samples leaves the pane empty; its header is
        /// read only when there are samples, because a missing header throws.
        /// </summary>
        public void SegmentToPoints()
        {
            _pane.CurveList.Clear();
            _pane.GraphObjList.Clear();
            _pane.YAxisList.Clear();
            _pane.AddYAxis(Program.Language.GetValue("Depth"));
            _pane.Title.IsVisible = false;
            _pane.XAxis.Type = AxisType.Date;
            _pane.XAxis.Title.Text = Program.Language.GetValue("Time");

            var segments = ProfileInformation.SegmentsFromDiveId(_diveId);
            if (!segments.Any())
                return;
            var header = ProfileInformation.DiveHeaderFromDiveId(_diveId);
            var gasBlock = ProfileInformation.GetGasmixes(_diveId);
            var prepare = new DiveConversions(header.Units, header.StoreFrequency);
            var depthUnit = new ConvertDepth(header.Units, header.StoreFrequency);

            var profile = new ProfileGraph();
            var cns = 0.0;
            var depth0 = 0.0;
            var tankPressure0 = 0.0;
            var time0 = 0.0;
            foreach (var segment in segments)
            {
                // As in ProfileInformation.DetailProfile: ppO2 in mbar, and the rates taken against
                // the previous sample, all zero before the first. CNS is summed, so its curve shows
                // the loading reached.
                var ppO2 = DiveCalcs.From(segment.O2 / 100.0, segment.DepthPressure);
                cns += DiveCalcs.DeltaCns(ppO2 / 1000, header.StoreFrequency);
                var tank = gasBlock[segment.GasMix];
                var sac = DiveCalcs.Sac(depth0, segment.DepthPressure, tankPressure0, segment.GasPressure, segment.Runtime - time0);
                var rmv = DiveCalcs.Rmv(depth0, segment.DepthPressure, tankPressure0, segment.GasPressure, segment.Runtime - time0, (int)tank.TankSize, (int)tank.TankPressure);
                profile.Add(new View.Helpers.Sample
                {
                    Time = segment.Runtime / XDate.MinutesPerDay,
                    Depth = -depthUnit.MbarToDepth((segment.DepthPressure - header.SurfPressure) / 1.013),
                    Temperature = prepare.FahrenheitToTemperatureUnits<int, double>(segment.Temperature, ConversionType.Num),
                    GasHe = segment.He,
                    GasO2 = segment.O2,
                    GasPressure = prepare.PsiToPressureUnit<int, double>(segment.GasPressure, ConversionType.Num),
                    CNS = cns,
                    OTU = segment.TOTU,
                    PPO2 = prepare.MbarToPressure<double, double>(ppO2, ConversionType.Num),
                    Sac = prepare.PsiToPressureUnit<double, double>(sac, ConversionType.Num),
                    Rmv = prepare.CuFtToVolumeUnits<double, double>(rmv, ConversionType.Num),
                    Violation = segment.ViolationStatus
                });
                depth0 = segment.DepthPressure;
                tankPressure0 = segment.GasPressure;
                time0 = segment.Runtime;
            }

            _pane.YAxis.Title.Text += " (" + depthUnit.Label + ")";
            var depth = _pane.AddCurve(Program.Language.GetValue("Depth"), profile, Color.Blue, SymbolType.None);
            depth.Tag = Yaxis.Depth;
            foreach (var gas in profile.Gdslist)
            {
                _pane.GraphObjList.Add(new TextObj(gas.Name, gas.Time, gas.Depth, CoordType.AxisXYScale, AlignH.Left, AlignV.Top));
            }

            // Every item gets an axis, hidden unless selected, so the items' indexes 1 to 7 are
            // their axes' places after the depth axis.
            foreach (var item in YaxisConfiguration.Items)
            {
                item.currentUnits = UnitsUsed.CurrentUnits(header.Units, item.unitondc);
                var units = item.currentUnits == Controller.Enumerations.Units.Metric ? item.MetricUnitsText : item.ImperialUnitsText;
                var axis = _pane.YAxisList[_pane.AddYAxis(Program.Language.GetValue(item.name) + " " + units)];
                axis.IsVisible = item.selected;
                axis.Color = item.color;
                axis.Title.FontSpec.FontColor = item.color;
                axis.Scale.FontSpec.FontColor = item.color;
                if (!item.selected)
                    continue;
                var curve = _pane.AddCurve(Program.Language.GetValue(item.name), new ProfileGraph(profile) { YType = item.type }, item.color, item.symbolType);
                curve.Tag = item.type;
                curve.YAxisIndex = item.index;
            }
        }
    }
}
