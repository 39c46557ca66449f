namespace Logbook.Code.View
{
  partial class DownloadDivesPanel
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
      this.lbDives = new System.Windows.Forms.ListBox();
      this.btnDownload = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // lbDives
      // 
      this.lbDives.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lbDives.IntegralHeight = false;
      this.lbDives.Location = new System.Drawing.Point(0, 36);
      this.lbDives.Name = "lbDives";
      this.lbDives.Size = new System.Drawing.Size(735, 412);
      this.lbDives.TabIndex = 1;
      // 
      // btnDownload
      // 
      this.btnDownload.Dock = System.Windows.Forms.DockStyle.Top;
      this.btnDownload.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnDownload.Location = new System.Drawing.Point(0, 0);
      this.btnDownload.Name = "btnDownload";
      this.btnDownload.Size = new System.Drawing.Size(735, 36);
      this.btnDownload.TabIndex = 0;
      this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
      // 
      // DownloadDivesPanel
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.lbDives);
      this.Controls.Add(this.btnDownload);
      this.Dock = System.Windows.Forms.DockStyle.Fill;
      this.BackColor = System.Drawing.SystemColors.Control;
      this.Name = "DownloadDivesPanel";
      this.Size = new System.Drawing.Size(735, 448);
      this.ResumeLayout(false);
    }

    #endregion

    internal System.Windows.Forms.ListBox lbDives;
    private System.Windows.Forms.Button btnDownload;
  }
}
