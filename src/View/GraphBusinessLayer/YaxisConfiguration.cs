/*
 * Holds the fixed catalogue of optional graph axes, one YaxisType per series, built once in the
 * static constructor. Each entry pairs a localized name with a colour, an axis kind, a display
 * index, captions for both unit systems and the SeperateUnitsOnDC bit that CurrentUnits takes as
 * its selector. Every entry starts unselected, with metric as its current unit.
 */
using Logbook.Code.Controller.Enumerations;
using System.Collections.Generic;
using System.Drawing;
using ZedGraph;

namespace Logbook.Code.View.GraphBusinessLayer
{
    public static class YaxisConfiguration
    {
        /// <summary>
        /// Public and settable, so any caller can replace or edit the list; the entries are shared
        /// objects, so changing selected or currentUnits on one is seen by every reader.
        /// </summary>
        public static List<YaxisType> Items { get; set; }

        /// <summary>
        /// Runs once, before the class is first used, so the names are looked up from
        /// Program.Language at that moment and not refreshed later.
        /// </summary>
        static YaxisConfiguration()
        {
            // Seven entries; index runs 1 to 7 in list order and is set by hand, not derived from
            // position.
            Items = new List<YaxisType>()
            {
                new YaxisType()
                {
                    // Temperature keys its unit to TempUnits; PPO2, RMV, SAC and tank pressure key
                    // to PressureUnits, while OTU and CNS use Invariant with matching captions in
                    // both systems.
                    ImperialUnitsText = "(F)",
                    MetricUnitsText = "(℃)",
                    name = Program.Language.GetValue("Temperature"),
                    selected = false,
                    color = Color.Lime,
                    type= Yaxis.Temperature,
                    index = 1,
                    symbolType = SymbolType.Default,
                    unitondc = SeperateUnitsOnDC.TempUnits,
                    currentUnits = Units.Metric
                },
                new YaxisType()
                {
                    ImperialUnitsText = "(Ata)",
                    MetricUnitsText = "(Bar)",
                    name = Program.Language.GetValue("PPO2"),
                    selected = false,
                    color=Color.Red,
                    type=Yaxis.PPO2,
                    index=2,
                    symbolType = SymbolType.Default,
                    unitondc = SeperateUnitsOnDC.PressureUnits,
                    currentUnits = Units.Metric
                },
                new YaxisType()
                {
                    ImperialUnitsText = "(ft ³/min)",
                    MetricUnitsText = "(L/min)",
                    name = Program.Language.GetValue("RMV"),
                    selected = false,
                    color=Color.Fuchsia,
                    type=Yaxis.RMV,
                    index=3,
                    symbolType = SymbolType.Default,
                    unitondc = SeperateUnitsOnDC.PressureUnits,
                    currentUnits = Units.Metric
                },
                new YaxisType()
                {
                    ImperialUnitsText = "(psi/min)",
                    MetricUnitsText = "(bar/min)",
                    name = Program.Language.GetValue("SAC"),
                    selected = false,
                    color=Color.Goldenrod,
                    type=Yaxis.SAC,
                    index=4,
                    symbolType = SymbolType.Default,
                    unitondc = SeperateUnitsOnDC.PressureUnits,
                    currentUnits = Units.Metric
                },
                new YaxisType()
                {
                    ImperialUnitsText = "",
                    MetricUnitsText = "",
                    name = Program.Language.GetValue("OTU"),
                    selected = false,
                    color=Color.SpringGreen,
                    type=Yaxis.OTU,
                    index=5,
                    symbolType = SymbolType.Default,
                    unitondc = SeperateUnitsOnDC.Invariant,
                    currentUnits = Units.Metric
                },
                new YaxisType()
                {
                    ImperialUnitsText = "%",
                    MetricUnitsText = "%",
                    name = Program.Language.GetValue("CNS"),
                    selected = false,
                    color=Color.FromArgb(0,192,192),
                    type= Yaxis.CNS,
                    index=6,
                    symbolType = SymbolType.Default,
                    unitondc = SeperateUnitsOnDC.Invariant,
                    currentUnits = Units.Metric
                },
                new YaxisType()
                {
                    ImperialUnitsText = "(psi)",
                    MetricUnitsText = "(Bar)",
                    name = Program.Language.GetValue("Tank pressure"),
                    selected = false,
                    color = Color.CornflowerBlue,
                    type= Yaxis.TankPressure,
                    index = 7,
                    symbolType = SymbolType.Default,
                    unitondc = SeperateUnitsOnDC.PressureUnits,
                    currentUnits = Units.Metric
                }
            }; // end list
        }
    }

    /// <summary>
    /// Plain mutable record for one axis, with no logic of its own.
    /// </summary>
    public class YaxisType
    {
        public int index { get; set; }
        public string name { get; set; }
        /// <summary>
        /// Starts false for every catalogue entry.
        /// </summary>
        public bool selected { get; set; }
        public Color color { get; set; }
        public Yaxis type { get; set; }
        /// <summary>
        /// Starts as metric in the catalogue whatever the settings say; it is not derived from
        /// unitondc here.
        /// </summary>
        public Units currentUnits { get; set; }
        public SymbolType symbolType { get; set; }
        public string ImperialUnitsText { get; set; }
        public string MetricUnitsText { get; set; }
        /// <summary>
        /// Same type that CurrentUnits takes to pick a bit from the dive computer's unit byte.
        /// </summary>
        public SeperateUnitsOnDC unitondc { get; set; }
    }
}
