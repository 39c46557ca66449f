/*
 * Exercises the dive view layer against a fresh logbook. It covers the detail profile and dive
 * date in each unit setting, buddy and notes written through the profile, the SAC and volume
 * helpers, the statistics of ProfileGraph, and the curves DrawGraph adds to a ZedGraph pane.
 * Settings.Default.GlobalUnit, the current culture and YaxisConfiguration are process-wide state
 * that these tests set and share.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Logbook.Code.Common;
using Logbook.Code.Controller;
using Logbook.Code.View.GraphBusinessLayer;
using Logbook.Code.View.Helpers;
using Sample = Logbook.Code.View.Helpers.Sample;
using Logbook.Properties;
using MdbStore.DTO;
using MdbStore.Updaters;
using Xunit;
using ZedGraph;

namespace Logbook.Tests
{
    public class DiveViewTests
    {
        /// <summary>
        /// A fresh logbook with one dive of two samples 30 s apart at 10 m (2013 mbar over a
        /// surface of 1000 mbar), 68 °F, 3000 psi, on 32 % oxygen. Numbers are written in the
        /// invariant culture, as the expected texts are. units is the dive computer's Units header.
        /// </summary>
        private static long StoreDive(byte units = 0)
        {
            // The invariant culture gives a point as the decimal separator, as in 10.0 m.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            TestDatabase.UseNew();
            var header = new CobaltDiveHeader { Username = "Anna", SerialNummer = "12345", DiveNumber = 1, DiveStartTime = new DateTime(2020, 5, 1, 10, 0, 0), BirthData = new DateTime(1980, 1, 1), StoreFrequency = 30, SurfPressure = 1000, Units = units };
            var mixes = new List<CobaltGasMix> { new CobaltGasMix { FO2 = 32, TankSize = 80, TankPressure = 3000 } };
            var samples = Enumerable.Range(0, 2).Select(i => new CobaltDiveDataPoints { DepthPressure = 2013, O2 = 32, Temperature = 68, GasPressure = 3000 }).ToList();
            // ExecuteInsert returns the id of the new dive, which ProfileInformation.Init and
            // DrawGraph take.
            return new InsertDiveReader(1, header, mixes, samples, new List<CobaltSwitch>(), ResourcesLocation.DataBaseAbsolutePath, Program.DatabaseType).ExecuteInsert();
        }

        /// <summary>
        /// 10 m of depth is 2013 minus 1000 mbar, 3000 psi is 206.8 bar, and the first sample
        /// stands at 30 s, one store interval. Unit 0 writes the date day first, unit 1 month
        /// first.
        /// </summary>
        [Theory]
        [InlineData(0, "10.0 m", "0:00:30 h", "206.8 Bar", "01-05-2020")]
        [InlineData(1, "30 ft", "0:30 min", "3000 Psi", "05-01-2020")]
        public void Dive_details_follow_the_unit_setting(int globalUnit, string depth, string time, string tankPressure, string date)
        {
            var diveId = StoreDive();
            Settings.Default.GlobalUnit = globalUnit;

            ProfileInformation.Init(1, diveId);
            var first = ProfileInformation.DetailProfile().items[0];

            Assert.Equal(depth, first.Depth);
            Assert.Equal(time, first.Time);
            Assert.Equal("32%", first.GasName);
            Assert.Equal(tankPressure, first.TankPressure);
            Assert.Equal(date, ProfileInformation.DiveMetaData().Date);
        }

        [Fact]
        public void As_on_the_dive_computer_takes_each_kind_from_its_own_bit()
        {
            // GlobalUnit 2 takes the units from the header's Units value, here 1: tank pressure
            // comes out in psi while depth stays in metres.
            var diveId = StoreDive(1);
            Settings.Default.GlobalUnit = 2;

            ProfileInformation.Init(1, diveId);
            var first = ProfileInformation.DetailProfile().items[0];

            Assert.Equal("3000 Psi", first.TankPressure);
            Assert.Equal("10.0 m", first.Depth);
        }

        [Fact]
        public void Buddy_and_notes_set_through_the_profile_are_stored()
        {
            var diveId = StoreDive();
            ProfileInformation.Init(1, diveId);
            var profile = ProfileInformation.DiveMetaData();

            profile.Buddy.Add("Bob");
            profile.Buddy.Add("Ann");
            // The fresh logbook starts with no buddies, so index 1 is Ann. The second Notes write
            // replaces the first, and the values reread from a new DiveMetaData show both were
            // stored.
            profile.SelectedBuddy = 1;
            profile.Notes = "Cold";
            profile.Notes = "Cold water";

            var stored = ProfileInformation.DiveMetaData();
            Assert.Equal("Ann", stored.Buddy[stored.SelectedBuddy]);
            Assert.Equal("Cold water", stored.Notes);
        }

        [Fact]
        public void Sac_takes_the_whole_pressure_drop_and_litres_stay_litres_in_metric()
        {
            Settings.Default.GlobalUnit = 0;

            // 100 psi a minute at a mean of 2 atmospheres.
            Assert.Equal(50.0, DiveCalcs.Sac(2026, 2027, 3000, 2900, 1.0), 6);
            // Metric unit 0 leaves the volume in litres, so 10 stays 10.
            Assert.Equal(10.0, new ConvertVolume(0, 30).Lit2CuFt(10), 6);
        }

        [Fact]
        public void A_cleared_graph_keeps_no_statistics_of_the_dive_before()
        {
            var graph = new ProfileGraph();
            graph.Add(new Sample { Depth = -20, Temperature = 10 });
            graph.Clear();
            graph.Add(new Sample { Depth = -5, Temperature = 20 });

            // Without Clear, the -20 sample would leave a max depth of 20 and a min temperature of
            // 10. After Clear, only the 5 m, 20 degree sample counts.
            Assert.Equal(new[] { 5.0, 5.0, 20.0 }, new[] { graph.MaxDepth, graph.AvgDepthCalc, graph.Mintemp });
        }

        [Fact]
        public void Graph_draws_depth_and_each_selected_curve()
        {
            var diveId = StoreDive();
            Settings.Default.GlobalUnit = 0;
            var pane = new GraphPane();

            // Dive id 0 gives no curve.
            new DrawGraph(pane, 0).SegmentToPoints();
            Assert.Empty(pane.CurveList);

            new DrawGraph(pane, diveId).SegmentToPoints();
            var depth = Assert.Single(pane.CurveList);
            Assert.Equal(Yaxis.Depth, depth.Tag);
            // Depth is drawn downward, 10 m as -10, and the first point's x is 30 s into the dive.
            Assert.Equal(-10.0, depth[0].Y, 6);
            int year, month, day, hours, minutes, seconds;
            new XDate(depth[0].X).GetDate(out year, out month, out day, out hours, out minutes, out seconds);
            Assert.Equal(30, minutes * 60 + seconds);

            var temperature = YaxisConfiguration.Items.Single(i => i.type == Yaxis.Temperature);
            temperature.selected = true;
            // Selecting temperature changes shared configuration, so finally clears it again for
            // later tests.
            try
            {
                new DrawGraph(pane, diveId).SegmentToPoints();
                Assert.Equal(2, pane.CurveList.Count);
                Assert.Equal(Yaxis.Temperature, pane.CurveList[1].Tag);
                Assert.Equal(temperature.index, pane.CurveList[1].YAxisIndex);
                // 68 °F is 20 °C, drawn on the temperature axis's own index.
                Assert.Equal(20.0, pane.CurveList[1][0].Y, 6);
            }
            finally
            {
                temperature.selected = false;
            }
        }
    }
}
