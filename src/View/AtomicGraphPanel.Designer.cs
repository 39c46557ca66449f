namespace Logbook.Code.View
{
  partial class AtomicGraphPanel
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.panelGraph = new System.Windows.Forms.Panel();
      this.zedGraph = new ZedGraph.ZedGraphControl();
      this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
      this.label1 = new System.Windows.Forms.Label();
      this.panelGraph.SuspendLayout();
      this.SuspendLayout();
      // 
      // panelGraph
      // 
      this.panelGraph.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.panelGraph.Controls.Add(this.zedGraph);
      this.panelGraph.Controls.Add(this.flowLayoutPanel1);
      this.panelGraph.Controls.Add(this.label1);
      this.panelGraph.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelGraph.Location = new System.Drawing.Point(0, 0);
      this.panelGraph.Name = "panelGraph";
      this.panelGraph.Size = new System.Drawing.Size(735, 448);
      this.panelGraph.TabIndex = 5;
      // 
      // zedGraph
      // 
      this.zedGraph.Dock = System.Windows.Forms.DockStyle.Fill;
      this.zedGraph.IsAntiAlias = true;
      this.zedGraph.IsAutoScrollRange = true;
      this.zedGraph.IsShowPointValues = true;
      this.zedGraph.Location = new System.Drawing.Point(0, 66);
      this.zedGraph.Name = "zedGraph";
      this.zedGraph.PanButtons2 = System.Windows.Forms.MouseButtons.None;
      this.zedGraph.ScrollGrace = 0D;
      this.zedGraph.ScrollMaxX = 0D;
      this.zedGraph.ScrollMaxY = 0D;
      this.zedGraph.ScrollMaxY2 = 0D;
      this.zedGraph.ScrollMinX = 0D;
      this.zedGraph.ScrollMinY = 0D;
      this.zedGraph.ScrollMinY2 = 0D;
      this.zedGraph.SelectButtons = System.Windows.Forms.MouseButtons.Right;
      this.zedGraph.Size = new System.Drawing.Size(735, 382);
      this.zedGraph.TabIndex = 7;
      this.zedGraph.ZoomButtons = System.Windows.Forms.MouseButtons.None;
      this.zedGraph.PointValueEvent += new ZedGraph.ZedGraphControl.PointValueHandler(this.zedGraph_PointValueEvent);
      this.zedGraph.ContextMenuBuilder += new ZedGraph.ZedGraphControl.ContextMenuBuilderEventHandler(this.zedGraph_ContextMenuBuilder);
      this.zedGraph.ZoomEvent += new ZedGraph.ZedGraphControl.ZoomEventHandler(this.zedGraph_ZoomEvent);
      // 
      // flowLayoutPanel1
      // 
      this.flowLayoutPanel1.AutoSize = true;
      this.flowLayoutPanel1.BackColor = System.Drawing.Color.Black;
      this.flowLayoutPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 36);
      this.flowLayoutPanel1.MinimumSize = new System.Drawing.Size(2, 30);
      this.flowLayoutPanel1.Name = "flowLayoutPanel1";
      this.flowLayoutPanel1.Size = new System.Drawing.Size(735, 30);
      this.flowLayoutPanel1.TabIndex = 6;
      // 
      // label1
      // 
      this.label1.BackColor = System.Drawing.Color.Yellow;
      this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.label1.Dock = System.Windows.Forms.DockStyle.Top;
      this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label1.Location = new System.Drawing.Point(0, 0);
      this.label1.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(735, 36);
      this.label1.TabIndex = 16;
      this.label1.Text = "Dive profile";
      this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // AtomicGraphPanel
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.panelGraph);
      this.Name = "AtomicGraphPanel";
      this.Size = new System.Drawing.Size(735, 448);
      this.ContextMenuStripChanged += new System.EventHandler(this.AtomicGraphPanel_ContextMenuStripChanged);
      this.panelGraph.ResumeLayout(false);
      this.panelGraph.PerformLayout();
      this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.Panel panelGraph;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    private ZedGraph.ZedGraphControl zedGraph;
    public System.Windows.Forms.Label label1;
  }
}
