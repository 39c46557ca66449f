namespace Logbook.Code.View
{
  partial class AtomicFlashPanel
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
      this.label1 = new System.Windows.Forms.Label();
      this.labelFiles = new System.Windows.Forms.Label();
      this.listFiles = new System.Windows.Forms.ListBox();
      this.buttonFlash = new System.Windows.Forms.Button();
      this.labelStatus = new System.Windows.Forms.Label();
      this.timerProgress = new System.Windows.Forms.Timer(this.components);
      this.SuspendLayout();
      // 
      // label1
      // 
      this.label1.BackColor = System.Drawing.Color.Yellow;
      this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.label1.Dock = System.Windows.Forms.DockStyle.Top;
      this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label1.Location = new System.Drawing.Point(0, 0);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(735, 36);
      this.label1.TabIndex = 0;
      this.label1.Text = "Flash the dive computer";
      this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // labelFiles
      // 
      this.labelFiles.AutoSize = true;
      this.labelFiles.Location = new System.Drawing.Point(12, 50);
      this.labelFiles.Name = "labelFiles";
      this.labelFiles.TabIndex = 1;
      this.labelFiles.Text = "Firmware files";
      // 
      // listFiles
      // 
      this.listFiles.DisplayMember = "Filename";
      this.listFiles.Location = new System.Drawing.Point(12, 70);
      this.listFiles.Name = "listFiles";
      this.listFiles.Size = new System.Drawing.Size(400, 160);
      this.listFiles.TabIndex = 2;
      // 
      // buttonFlash
      // 
      this.buttonFlash.Location = new System.Drawing.Point(12, 240);
      this.buttonFlash.Name = "buttonFlash";
      this.buttonFlash.Size = new System.Drawing.Size(100, 25);
      this.buttonFlash.TabIndex = 3;
      this.buttonFlash.Text = "Flash";
      this.buttonFlash.Click += new System.EventHandler(this.buttonFlash_Click);
      // 
      // labelStatus
      // 
      this.labelStatus.AutoSize = true;
      this.labelStatus.Location = new System.Drawing.Point(12, 275);
      this.labelStatus.Name = "labelStatus";
      this.labelStatus.TabIndex = 4;
      // 
      // timerProgress
      // 
      this.timerProgress.Interval = 250;
      this.timerProgress.Tick += new System.EventHandler(this.timerProgress_Tick);
      // 
      // AtomicFlashPanel
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.labelStatus);
      this.Controls.Add(this.buttonFlash);
      this.Controls.Add(this.listFiles);
      this.Controls.Add(this.labelFiles);
      this.Controls.Add(this.label1);
      this.BackColor = System.Drawing.SystemColors.Control;
      this.Name = "AtomicFlashPanel";
      this.Size = new System.Drawing.Size(735, 448);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label labelFiles;
    private System.Windows.Forms.ListBox listFiles;
    private System.Windows.Forms.Button buttonFlash;
    private System.Windows.Forms.Label labelStatus;
    private System.Windows.Forms.Timer timerProgress;
  }
}
