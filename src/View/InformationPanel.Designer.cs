namespace Logbook.Code.View
{
  partial class InformationPanel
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
      this.lblInfo = new System.Windows.Forms.Label();
      this.lblHeading = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // lblInfo
      // 
      this.lblInfo.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblInfo.Location = new System.Drawing.Point(0, 36);
      this.lblInfo.Name = "lblInfo";
      this.lblInfo.Padding = new System.Windows.Forms.Padding(8);
      this.lblInfo.Size = new System.Drawing.Size(735, 164);
      this.lblInfo.TabIndex = 1;
      // 
      // lblHeading
      // 
      this.lblHeading.BackColor = System.Drawing.Color.Yellow;
      this.lblHeading.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblHeading.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblHeading.Location = new System.Drawing.Point(0, 0);
      this.lblHeading.Name = "lblHeading";
      this.lblHeading.Size = new System.Drawing.Size(735, 36);
      this.lblHeading.TabIndex = 0;
      this.lblHeading.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // InformationPanel
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.lblInfo);
      this.Controls.Add(this.lblHeading);
      this.Dock = System.Windows.Forms.DockStyle.Fill;
      this.BackColor = System.Drawing.SystemColors.Control;
      this.Name = "InformationPanel";
      this.Size = new System.Drawing.Size(735, 200);
      this.ResumeLayout(false);
    }

    #endregion

    internal System.Windows.Forms.Label lblInfo;
    internal System.Windows.Forms.Label lblHeading;
  }
}
