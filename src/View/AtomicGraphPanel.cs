/*
 * Shows a dive profile graph for one dive and lets the user choose which Y-axis series appear.
 * Setting DiveId, clicking a legend checkbox or changing the language all end in FillGraph, which
 * rebuilds the pane from the current DiveId and the selected flags in the shared
 * YaxisConfiguration.Items. The constructor builds the legend from those same items, and the hover
 * tooltip reads them back to find each curve's units. UpdateLanguages runs once on Load and then
 * on every language change.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;
using Logbook.Code.Common;
using Logbook.Code.View.GraphBusinessLayer;
using System.ComponentModel;

namespace Logbook.Code.View
{
  public partial class AtomicGraphPanel : UserControl
  {
    private long _diveId = 0;
    public long DiveId
    {
      get
      {
        return _diveId;
      }
      set
      {
        // The field is stored before FillGraph runs because FillGraph reads the DiveId property.
        _diveId = value;
        FillGraph();
      }
    }
    private string _msg = string.Empty;

    public AtomicGraphPanel()
    {
      InitializeComponent();
      this.Load += OnLoad;
      // Adds one checkbox per configured axis item, coloured like its curve, so the legend and the
      // configuration list stay in the same order.
      foreach (var item in YaxisConfiguration.Items)
      {
        CheckBox lbl = new CheckBox()
        {
          AutoSize = true,
          BackColor = item.color,
          FlatStyle = FlatStyle.Flat,
          Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0),
          Text = Program.Language.GetValue(item.name),
          Tag = item.type,
          Margin = new System.Windows.Forms.Padding(8),
          Padding = new System.Windows.Forms.Padding(5, 2, 1, 1),
          Size = new System.Drawing.Size(55, 20),
          TabIndex = 13,
          UseVisualStyleBackColor = false
        };
        lbl.Click += Legend_Click;
        flowLayoutPanel1.Controls.Add(lbl);
      }
    }

    private void OnLoad(object o, EventArgs e)
    {
      // Runs once to set the texts and draw the graph, then subscribes so later language changes
      // repeat it. A graph is therefore drawn on Load even if DiveId was never set, using 0.
      UpdateLanguages(null, null);
      Program.Language.PropertyChanged += UpdateLanguages;
    }

    /// <summary>
    /// Provides custom formatting for the Y axis labels.
    /// </summary>
    /// <param name="pane">The GraphPane to which the axis belongs.</param>
    /// <param name="axis">The Axis instance to be formatted.</param>
    /// <param name="val">The value to be formatted, in user scale units</param>
    /// <param name="index">The ordinal position of this value on the axis</param>
    /// <returns>A formatted zed string representing the specified value.</returns>
    public string YScaleFormatEvent(GraphPane pane, Axis axis, double val, int index)
    {
      // Positive values are shown as 0 and negative values lose their sign, so depths stored below
      // zero read as positive numbers: -12.5 is shown as "12.5" and 3 as "0".
      if (val > 0)
        val = 0;
      return Convert.ToString(-val);
    }

    #region Private methods

    private void FillGraph()
    {
      zedGraph.SuspendLayout();
      // DrawGraph fills the control's existing pane for the current dive, and SegmentToPoints adds
      // the points.
      DrawGraph localDrawGraph = new DrawGraph(zedGraph.GraphPane, DiveId);
      localDrawGraph.SegmentToPoints();
      // Scale ranges are recomputed from the new points before RestoreScale goes back to the full,
      // unzoomed view.
      zedGraph.AxisChange();
      zedGraph.GraphPane.YAxis.ScaleFormatEvent += new Axis.ScaleFormatHandler(YScaleFormatEvent);
      zedGraph.RestoreScale(zedGraph.GraphPane);
      zedGraph.ResumeLayout();
    }

    private void Legend_Click(object sender, EventArgs e)
    {
      Yaxis myId = (Yaxis)((CheckBox)sender).Tag;
      foreach (var item in YaxisConfiguration.Items)
      {
        // Every configuration entry of the clicked type takes the checkbox's new state, then the
        // graph is redrawn to show or hide its series.
        if (item.type == myId) item.selected = ((CheckBox)sender).Checked;
      }
      FillGraph();
    }

    private void AtomicGraphPanel_ContextMenuStripChanged(object sender, EventArgs e)
    {

    }

    private void zedGraph_ZoomEvent(ZedGraphControl sender, ZoomState oldState, ZoomState newState)
    {

    }

    private void zedGraph_ContextMenuBuilder(ZedGraphControl sender, ContextMenuStrip menuStrip, System.Drawing.Point mousePt, ZedGraphControl.ContextMenuObjectState objState)
    {
      foreach (ToolStripMenuItem item in menuStrip.Items)
      {
        // Only the first item tagged "set_default" is removed. The break ends the loop straight
        // after the removal, because the foreach cannot continue over a collection that has just
        // changed.
        if ((string)item.Tag == "set_default")
        {
          menuStrip.Items.Remove(item);
          break;
        }
      }
    }

    private string zedGraph_PointValueEvent(ZedGraphControl sender, GraphPane pane, CurveItem curve, int iPt)
    {
      PointPair point = curve[iPt];
      XDate xdate = new XDate(point.X);
      int year; int month; int day; int hours; int minutes; int seconds;
      xdate.GetDate(out year, out month, out day, out hours, out minutes, out seconds);
      // Index 0 is the depth axis, which uses m or ft. Any other index i uses entry i - 1, so a
      // curve on axis 2 takes its units from Items[1].
      int i = curve.YAxisIndex;
      string units;
      YaxisType item;
      if (i == 0)
      {
        item = YaxisConfiguration.Items[0];
        units = item.currentUnits == Controller.Enumerations.Units.Metric ? "m" : "ft";
      }
      else
      {
        item = YaxisConfiguration.Items[i - 1];
        units = item.currentUnits == Controller.Enumerations.Units.Metric ? item.MetricUnitsText : item.ImperialUnitsText;
      }
      switch ((Yaxis)curve.Tag)
      {
        case Yaxis.Depth:
          // Depth points are stored as negative values, so the sign is flipped for display. A
          // point at -18.0 in metric shows as "18.0 m".
          double depth = -point.Y;
          _msg = string.Format(Program.Language.GetValue("depth:") + " {0:0.0} {1}", depth, units);
          _msg += Environment.NewLine;
          // Only the minutes and seconds of the point's XDate are shown as the run time.
          _msg += string.Format(Program.Language.GetValue("rtime:") + " {0}:{1:00}", minutes, seconds);
          break;
        case Yaxis.Temperature:
          double temp = point.Y;
          _msg = string.Format(Program.Language.GetValue("temperature:") + " {0:0.0} {1}", temp, units);
          _msg += Environment.NewLine;
          _msg += string.Format(Program.Language.GetValue("rtime:") + "     : {0}:{1:00}", minutes, seconds);
          break;
        case Yaxis.RMV:
          double rmv = point.Y;
          _msg = string.Format(Program.Language.GetValue("RMV:") + " {0:0.00} {1}", rmv, units);
          _msg += Environment.NewLine;
          _msg += string.Format(Program.Language.GetValue("rtime:") + "     : {0}:{1:00}", minutes, seconds);
          break;
        case Yaxis.SAC:
          double sac = point.Y;
          _msg = string.Format(Program.Language.GetValue("SAC:") + " {0:0.00} {1}", sac, units);
          _msg += Environment.NewLine;
          _msg += string.Format(Program.Language.GetValue("rtime:") + "     : {0}:{1:00}", minutes, seconds);
          break;
        case Yaxis.CNS:
          double cns = point.Y;
          _msg = string.Format(Program.Language.GetValue("CNS:") + " {0:0.00} {1}", cns, units);
          _msg += Environment.NewLine;
          _msg += string.Format(Program.Language.GetValue("rtime:") + "     : {0}:{1:00}", minutes, seconds);
          break;
        case Yaxis.Gas:
          // Gas and Violation leave _msg unchanged, so the tooltip repeats the previous message.
          break;
        case Yaxis.TankPressure:
          double pressure = point.Y;
          _msg = string.Format(Program.Language.GetValue("GasPressure:") + " {0:0.00} {1}", pressure, units);
          _msg += Environment.NewLine;
          _msg += string.Format(Program.Language.GetValue("rtime:") + "     : {0}:{1:00}", minutes, seconds);
          break;
        case Yaxis.PPO2:
          double ppo2 = point.Y;
          _msg = string.Format(Program.Language.GetValue("PPO2:") + " {0:0.00} {1}", ppo2, units);
          _msg += Environment.NewLine;
          _msg += string.Format(Program.Language.GetValue("rtime:") + "     : {0}:{1:00}", minutes, seconds);
          break;
        case Yaxis.OTU:
          double otu = point.Y;
          _msg = string.Format(Program.Language.GetValue("OTU:") + " {0:0.00} {1}", otu, units);
          _msg += Environment.NewLine;
          _msg += string.Format(Program.Language.GetValue("rtime:") + "     : {0}:{1:00}", minutes, seconds);
          break;
        case Yaxis.Violation:
          break;
      }
      Console.WriteLine(_msg);
      // _msg is kept in a field, so it holds the last text built, which is what the Gas and
      // Violation cases return.
      return _msg;
    }

    #endregion Private methods

    #region IChange language

    public void UpdateLanguages(object o, PropertyChangedEventArgs e)
    {
      label1.Text = Program.Language.GetValue("DiveProfile");
      // The control's Name is set from the translation as well as the label, and FillGraph redraws
      // the graph after the texts change.
      this.Name = Program.Language.GetValue("AtomicGraphPanel");
      FillGraph();
    }

    #endregion IChange language
  }
}
